// Stand-in for the analyzer's application framework (the host program): creates soft keys.
namespace Agilent.SA.UCF
{
    public static class SoftKeyInfoFactory
    {
        /// <summary>
        /// A new key of the kind of the field passed in; only its type is used.
        /// </summary>
        public static T CreateInstance<T>(T key) where T : class
        {
            return (T)(object)new SoftKeyInfo();
        }
    }
}
