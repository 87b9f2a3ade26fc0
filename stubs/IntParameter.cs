// Stand-in for the analyzer's application framework (the host program): an integer parameter.
namespace Agilent.SA.Data
{
    public class IntParameter : IIntParameter
    {
        public IntParameter(int value)
        {
            Value = value;
        }

        public int Value { get; set; }
    }
}
