namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Metabase;
    using Xunit;

    public class FactoryTests
    {
        class Descriptor : IMetabaseObjectDescriptor { }

        public static TheoryData<IMetabaseObjectFactory> Factories()
        {
            return new TheoryData<IMetabaseObjectFactory> { new ModuleFactoryClass(), new ResourceObjectFactoryClass(),
                new ScheduledTasksContainerFactoryClass(), new SharedParamsFactoryClass(), new StyleSheetObjectFactoryClass() };
        }

        [Theory]
        [MemberData(nameof(Factories))]
        public void FactoryServesItsMembers(IMetabaseObjectFactory factory)
        {
            Assert.NotNull(factory.CreateInstance(null));
            Assert.Equal(7, factory.get_Option(7));
            Assert.True(factory.get_ParentAllowed(0, null, new Descriptor()));
            Assert.False(factory.get_ParentAllowed(0, new Descriptor(), null));
            Assert.NotNull(factory.CreateUpdateExParams());
            var e = Assert.Throws<COMException>(() => factory.CreateInstance(new object()));
            Assert.Equal(unchecked((int)0x80040110), e.ErrorCode);
        }

        [Fact]
        public void FactoriesMakeTheirObjects()
        {
            Assert.True(new ModuleFactory().CreateInstance(null) is IDocumentBase);
            Assert.True(new SharedParamsFactory().CreateInstance(null) is ISharedParams);
            Assert.True(new ResourceObjectFactory().CreateInstance(null) is IResourceObject);
            Assert.False(new StyleSheetObjectFactory().CreateInstance(null) is IResourceObject);
        }
    }
}
