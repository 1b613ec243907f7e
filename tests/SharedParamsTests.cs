/*
 * Checks shared params objects made by their factory with a null argument. Plain properties read
 * back what was set, and Methods returns the same collection object on each read. The method
 * collection keeps insertion order and gives each added method a distinct key. It supports lookup
 * and removal by index or by key, and a method's Bind depends on its Method name being non-empty.
 */
namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dorlalix.P5.Interop.Fore;
    using Xunit;

    public class SharedParamsTests
    {
        /// <summary>
        /// An empty sub implementation, so BindToSub has a non-null target.
        /// </summary>
        class Sub : IForeSub { }

        static ISharedParams NewSharedParams() { return (ISharedParams)new SharedParamsFactoryClass().CreateInstance(null); }

        /// <summary>
        /// Fills every field from the name so a test can tell which method an index holds. Tag is
        /// the name's length, so "Second" gives 6.
        /// </summary>
        static IForeMethod Add(IForeMethods methods, string name)
        {
            var method = methods.Add();
            method.Assembly = "Lib";
            method.Method = name;
            method.Name = name + " name";
            method.Category = name + " category";
            method.Description = name + " description";
            method.ResultType = (ForeResultType)2;
            method.Type = ForeMethodType.fmtSerie;
            method.Tag = name.Length;
            return method;
        }

        static List<string> Names(IForeMethods methods)
        {
            var names = new List<string>();
            // Enumeration yields methods in the order they were added.
            foreach (IForeMethod method in methods)
                names.Add(method.Method);
            return names;
        }

        [Fact]
        public void SharedParamsKeepWhatWasSet()
        {
            var shared = NewSharedParams();
            var resource = (IResourceObject)new ResourceObjectFactoryClass().CreateInstance(null);
            shared.IsShared = true;
            shared.NameResource = "Resources";
            shared.Resource = resource;
            Assert.True(shared.IsShared);
            Assert.Equal("Resources", shared.NameResource);
            Assert.Same(resource, shared.Resource);
            Assert.Same(shared.Methods, shared.Methods);
            Assert.NotNull(shared.Params);
            Assert.NotNull(shared.ParamValues);
            // Called only to show that applying values with default params does not throw.
            shared.ApplyParamValues();
        }

        [Fact]
        public void MethodsAreKeptInOrderUnderDistinctKeys()
        {
            var methods = NewSharedParams().Methods;
            var added = new[] { Add(methods, "First"), Add(methods, "Second"), Add(methods, "Third") };
            var method = methods[1];
            Assert.Equal(new object[] { "Lib", "Second", "Second name", "Second category", "Second description", (ForeResultType)2, ForeMethodType.fmtSerie, 6 },
                new object[] { method.Assembly, method.Method, method.Name, method.Category, method.Description, method.ResultType, method.Type, method.Tag });
            Assert.Equal(3, added.Select(m => m.Key).Distinct().Count());
            Assert.Equal(new[] { "First", "Second", "Third" }, Names(methods));
            Assert.Equal("Third", methods.FindByKey(added[2].Key).Method);

            // Removing index 0 shifts the rest down. Index 2 is then out of range and raises
            // ArgumentException.
            methods.Remove(0);
            Assert.Equal(new[] { "Second", "Third" }, Names(methods));
            Assert.Null(methods.FindByKey(added[0].Key));
            Assert.Throws<ArgumentException>(() => methods[2]);
            methods.RemoveByKey(added[2].Key);
            // A second removal of the same key throws, while FindByKey for a removed key returns
            // null.
            Assert.Throws<ArgumentException>(() => methods.RemoveByKey(added[2].Key));
            Assert.Equal(1, methods.Count);
            // The highest key, freed by RemoveByKey, is not given to the next added method.
            Assert.NotEqual(added.Max(m => m.Key), Add(methods, "Fourth").Key);
            methods.Clear();
            Assert.Equal(0, methods.Count);
        }

        [Fact]
        public void BindNeedsAssemblyAndMethod()
        {
            var method = Add(NewSharedParams().Methods, "Run");
            method.Bind();
            method.BindToSub(new Sub());
            // Binding to a null sub throws NullReferenceException rather than ArgumentException.
            Assert.Throws<NullReferenceException>(() => method.BindToSub(null));
            method.Method = "";
            // Clearing the Method name makes Bind fail with a COMException.
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => method.Bind());
            Assert.Equal(0, method.Params.Count);
            Assert.Null(method.Params.FindByParam("x"));
            // Params is empty, so this loop body never runs.
            foreach (IForeMethodParam param in method.Params)
                Assert.Null(param);
        }
    }
}
