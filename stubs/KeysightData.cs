// Stand-in for the analyzer's application framework (the host program): the parameter interfaces.
namespace Keysight.SA.Data
{
    /// <summary>
    /// A parameter that holds one value of an enum.
    /// </summary>
    public interface IEnumParameter
    {
        object Value { get; set; }
    }

    /// <summary>
    /// A parameter that holds an integer.
    /// </summary>
    public interface IIntParameter
    {
        int Value { get; set; }
    }
}
