// Stand-in for the analyzer's application framework (the host program): the instrument's service interfaces.
using Keysight.Ccl.Api;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Parameters by name; a name that is not held gives null.
    /// </summary>
    public interface IDataDictionary
    {
        object this[string name] { get; }

        T SafeGet<T>(string name) where T : class;

        bool Contains(string name);
    }

    public interface IMessageService
    {
        void PostErrorMsg(ScpiStatusNumber number, string text);
    }

    public interface ISaveRecallService
    {
    }

    public enum SaveRecallPanelType
    {
        Export,
        Import
    }
}
