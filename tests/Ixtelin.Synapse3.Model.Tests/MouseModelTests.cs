[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Ixtelin.Synapse3.Model.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Contract.Common;
    using Ixtelin.Synapse3.Common;
    using Xunit;

    /// <summary>
    /// Tests of the device's model, its on-board memory slots and its stored macros.
    /// </summary>
    public class MouseModelTests
    {
        /// <summary>
        /// Records every change that the source tells.
        /// </summary>
        /// <param name="source">The source<see cref="INotifyPropertyChanged"/>.</param>
        /// <returns>The changes, in order.</returns>
        internal static List<PropertyChangedEventArgs> Listen(INotifyPropertyChanged source)
        {
            var changes = new List<PropertyChangedEventArgs>();
            source.PropertyChanged += (sender, e) => changes.Add(e);
            return changes;
        }

        /// <summary>
        /// Asserts that a change names the property and carries its old and new value.
        /// </summary>
        /// <param name="change">The change.</param>
        /// <param name="name">The property's name.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        internal static void AssertChange(PropertyChangedEventArgs change, string name, object oldValue, object newValue)
        {
            var extended = Assert.IsType<PropertyChangedExtendedEventArgs>(change);
            Assert.Equal(name, extended.PropertyName);
            Assert.Equal(oldValue, extended.OldValue);
            Assert.Equal(newValue, extended.NewValue);
        }

        /// <summary>
        /// A model takes the current device's name and tells each change once, with its old and new value.
        /// </summary>
        [Fact]
        public void ModelTakesDeviceNameAndTellsEachChangeOnce()
        {
            ApplicationSetting.GetApplicationSettingInstance().CurrentDevice = new Device { Name = "Mouse A" };
            var model = new MouseModel();
            var changes = Listen(model);

            model.AvailableMem = 32;
            model.AvailableMem = 32;
            model.PopupText = "Saved";

            Assert.Equal("Mouse A", model.DeviceName);
            Assert.Equal(2, changes.Count);
            AssertChange(changes[0], "AvailableMem", 0.0, 32.0);
            AssertChange(changes[1], "PopupText", string.Empty, "Saved");
        }

        /// <summary>
        /// A current device that is no Device stops the model.
        /// </summary>
        [Fact]
        public void ModelThrowsWhenCurrentDeviceIsNoDevice()
        {
            ApplicationSetting.GetApplicationSettingInstance().CurrentDevice = "Mouse A";
            Assert.Throws<InvalidCastException>(() => new MouseModel());
        }

        /// <summary>
        /// A slot tells its changes; CanCycleUpOBMProfile carries no old and new value.
        /// </summary>
        [Fact]
        public void OnBoardMemorySlotTellsChanges()
        {
            var slot = new MouseOnBoardMemory();
            var changes = Listen(slot);

            slot.Index = 2;
            slot.CanCycleUpOBMProfile = false;

            Assert.Equal(2, changes.Count);
            AssertChange(changes[0], "Index", 0, 2);
            Assert.Equal("CanCycleUpOBMProfile", changes[1].PropertyName);
            Assert.IsNotType<PropertyChangedExtendedEventArgs>(changes[1]);
        }

        /// <summary>
        /// A stored macro tells its changes.
        /// </summary>
        [Fact]
        public void StoredMacroTellsChanges()
        {
            var macro = new MouseStoredMacros();
            var changes = Listen(macro);

            macro.MacroName = "Reload";

            AssertChange(Assert.Single(changes), "MacroName", string.Empty, "Reload");
        }
    }
}
