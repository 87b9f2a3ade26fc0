// Stand-in for the analyzer's application framework (the host program): one soft key, of any kind.
using System;
using Agilent.SA.Application;
using Agilent.SA.Types;

namespace Agilent.SA.UCF
{
    public class SoftKeyInfo : IOneOfNBranchSoftKeyInfo, IOneOfNSelectionSoftKeyInfo
    {
        public string Name { get; set; }

        public string LabelText1 { get; set; }

        public string SupplementalText { get; set; }

        public int Position { get; set; }

        public int HelpContext { get; set; }

        public object ButtonStyle { get; set; }

        public object ButtonData { get; set; }

        public bool SelectedKeyState { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public bool UserEnabled { get; set; } = true;

        public SoftKeyStates KeyState { get; set; }

        public SoftPanelActivationInfo BranchContext { get; set; }

        public Keysight.SA.Data.IEnumParameter SelectedDataParameter { get; set; }

        public event EventHandler Click;

        public event EventHandler DisabledClick;

        /// <summary>
        /// Drawn greyed, and a press raises DisabledClick instead of acting.
        /// </summary>
        internal bool Greyed
        {
            get { return !Enabled || KeyState == SoftKeyStates.Disabled; }
        }

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void OnDisabledClick()
        {
            DisabledClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
