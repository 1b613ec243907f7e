/*
 * Checks UI metabase objects: event handler names stored per dispatch id, the load, save, child
 * and parent calls a form host makes, and the mapping from param ids to controls. The lifecycle
 * test mainly shows these calls do not throw. It asserts only the default-state and lock-counting
 * rules.
 */
namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Forms;
    using Xunit;

    public class UiMetabaseObjectTests
    {
        /// <summary>
        /// Empty stubs whose only role is to be passed around by identity.
        /// </summary>
        class Component : IComponent { }
        class Control : IControl { }

        [Fact]
        public void EventsAreKeptPerDispId()
        {
            var ui = new UiMetabaseObjectClass();
            ui.SetEvent(1, "OnClick", "Button1_OnClick");
            ui.SetEvent(2, "OnChange", "Edit1_OnChange");
            Assert.Equal("Button1_OnClick", ui.GetEvent(1));
            Assert.Equal("Edit1_OnChange", ui.GetEvent(2));
            Assert.True(ui.CheckEventAvailable(2));
            Assert.False(ui.CheckEventAvailable(3));
            // An unregistered dispatch id reports unavailable and returns an empty string, not
            // null.
            Assert.Equal("", ui.GetEvent(3));
        }

        [Fact]
        public void HostProtocolServesAForm()
        {
            IUiMetabaseObject ui = new UiMetabaseObject();
            var child = new Component();
            ui.BeforeLoad();
            ui.Load(null);
            ui.AfterLoad();
            ui.AddChild(child);
            ui.RemoveChild(child);
            ui.AddChild(new UiMetabaseObjectParams());
            ui.ResolveNames(ui);
            ui.SetParent(new Control());
            ui.Save(null);
            bool isDefault = false, cancel = true;
            // Before ClearDefault, TestDefault reports the object as default and leaves cancel
            // true. After ClearDefault it reports not default.
            ui.TestDefault(ref isDefault, ref cancel);
            Assert.True(isDefault && cancel);
            ui.ClearDefault();
            ui.TestDefault(ref isDefault, ref cancel);
            Assert.False(isDefault);
            // Unlock without a matching Lock throws a COMException. One Lock allows exactly one
            // Unlock, and a second Unlock throws again.
            Assert.Throws<COMException>(() => ui.UnlockChildsUpdate());
            ui.LockChildsUpdate();
            ui.UnlockChildsUpdate();
            Assert.Throws<COMException>(() => ui.UnlockChildsUpdate());
        }

        [Fact]
        public void ParamControlsAreBoundPerParamId()
        {
            var ui = new UiMetabaseObjectParamsClass();
            Control first = new Control(), second = new Control();
            ui.set_ParamControl("a", first);
            // One control may be bound under several param ids. RemoveParamControl then clears
            // every id bound to it.
            ui.set_ParamControl("b", first);
            ui.set_ParamControl("c", second);
            Assert.Same(first, ui.get_ParamControl("b"));
            Assert.Same(second, ui.get_ParamControl("c"));
            // The result changes after reset, but the flag argument changes as well, so the test
            // does not show which of the two decides it.
            Assert.True(ui.CollectValues(false, null));
            ui.RemoveParamControl(first);
            Assert.Null(ui.get_ParamControl("a"));
            Assert.Null(ui.get_ParamControl("b"));
            Assert.Same(second, ui.get_ParamControl("c"));
            ui.ResetParamControls();
            Assert.Null(ui.get_ParamControl("c"));
            Assert.False(ui.CollectValues(true, null));
        }
    }
}
