// Stand-in for the analyzer's application framework (the host program): the instrument's services.
namespace Agilent.SA.Application
{
    public class InstrumentServices
    {
        private readonly SaveRecallService m_saveRecall = new SaveRecallService();

        private readonly MessageService m_messages = new MessageService();

        /// <summary>
        /// The service of that type, or null.
        /// </summary>
        public T GetService<T>() where T : class
        {
            return (m_saveRecall as T) ?? (m_messages as T);
        }
    }
}
