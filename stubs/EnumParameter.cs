// Stand-in for the analyzer's application framework (the host program): an enum parameter.
namespace Agilent.SA.Data
{
    public class EnumParameter : IEnumParameter
    {
        public EnumParameter(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }
}
