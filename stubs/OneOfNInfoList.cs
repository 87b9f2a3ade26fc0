// Stand-in for the analyzer's application framework (the host program): a group of keys of which one is selected.
using System;
using Agilent.SA.UCF;
using Keysight.SA.Data;

namespace Agilent.Sa.Data
{
    /// <summary>
    /// Keys of which one is selected; when bound, the selection follows the parameter's value.
    /// </summary>
    public class OneOfNInfoList
    {
        private readonly IOneOfNSelectionInfo[] m_items;

        public OneOfNInfoList(IOneOfNSelectionInfo[] items)
        {
            m_items = items;
        }

        public IEnumParameter BindParameter { get; set; }

        /// <summary>
        /// Selects the key when it belongs to this list, and gives its ButtonData to the bound parameter.
        /// </summary>
        internal void Select(IOneOfNSelectionInfo key)
        {
            if (Array.IndexOf(m_items, key) < 0)
            {
                return;
            }
            if (BindParameter != null)
            {
                BindParameter.Value = key.ButtonData;
            }
            foreach (IOneOfNSelectionInfo item in m_items)
            {
                item.SelectedKeyState = item == key;
            }
        }

        /// <summary>
        /// Marks the key whose ButtonData is the bound parameter's value.
        /// </summary>
        internal void Refresh()
        {
            if (BindParameter != null)
            {
                foreach (IOneOfNSelectionInfo item in m_items)
                {
                    item.SelectedKeyState = Equals(item.ButtonData, BindParameter.Value);
                }
            }
        }
    }
}
