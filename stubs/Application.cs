// Stand-in for the analyzer's application framework (the host program): what a mode's application and measurements are.
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    public interface IApplication
    {
        string Name { get; }

        IDataDictionary DataDictionary { get; }

        IMeasurement CurrentMeasurement { get; set; }

        /// <summary>
        /// The measurement of that name, or null.
        /// </summary>
        IMeasurement GetMeasurement(string name);
    }

    public interface IMeasurement
    {
        string Name { get; }

        IDataDictionary DataDictionary { get; }
    }

    /// <summary>
    /// Registers a mode's own save/recall panels by panel type and application name.
    /// </summary>
    public interface ISaveRecallUI
    {
        void Register(SaveRecallPanelType type, string applicationName, SoftPanelInfo panel);

        SoftPanelInfo GetPanel(SaveRecallPanelType type, string applicationName);
    }

    public interface IBranchSoftKeyInfo : ISoftKeyInfo
    {
        SoftPanelActivationInfo BranchContext { get; set; }
    }
}
