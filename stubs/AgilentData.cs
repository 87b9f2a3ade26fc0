// Stand-in for the analyzer's application framework (the host program): the parameter interfaces under their older names.
namespace Agilent.SA.Data
{
    public interface IEnumParameter : Keysight.SA.Data.IEnumParameter
    {
    }

    public interface IIntParameter : Keysight.SA.Data.IIntParameter
    {
    }
}
