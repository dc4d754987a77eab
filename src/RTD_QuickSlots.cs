/*
 * Serializable quick slot item indexes; the list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class RTD_QuickSlots
    {
        #region Fields

        public List<int> _slotItemIndexes;

        #endregion
    }
}
