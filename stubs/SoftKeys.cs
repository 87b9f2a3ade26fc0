// Stand-in for the analyzer's application framework (the host program): what a soft key is.
using System;
using Agilent.SA.Application;
using Agilent.SA.Types;

namespace Agilent.SA.UCF
{
    public interface ISoftKeyInfo
    {
        string Name { get; set; }

        string LabelText1 { get; set; }

        string SupplementalText { get; set; }

        int Position { get; set; }

        int HelpContext { get; set; }

        object ButtonStyle { get; set; }

        bool Visible { get; set; }

        bool Enabled { get; set; }

        /// <summary>
        /// A disabled key raises DisabledClick when pressed only while this is true.
        /// </summary>
        bool UserEnabled { get; set; }

        SoftKeyStates KeyState { get; set; }

        event EventHandler Click;

        event EventHandler DisabledClick;
    }

    public interface IOneOfNSelectionInfo
    {
        /// <summary>
        /// The value this key gives the bound parameter.
        /// </summary>
        object ButtonData { get; set; }

        bool SelectedKeyState { get; set; }
    }

    public interface IOneOfNSelectionSoftKeyInfo : IOneOfNSelectionInfo, ISoftKeyInfo
    {
    }

    /// <summary>
    /// A branch key that shows the current value of a parameter.
    /// </summary>
    public interface IOneOfNBranchSoftKeyInfo : IBranchSoftKeyInfo
    {
        Keysight.SA.Data.IEnumParameter SelectedDataParameter { get; set; }
    }

    public enum OneOfNBranchStyle
    {
        Button
    }

    public enum ImmediateActionStyle
    {
        Button
    }
}
