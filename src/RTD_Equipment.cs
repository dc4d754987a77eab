/*
 * Serializable equipment record with weapon, ammo and body slots.
 */
using System;

namespace Undying
{
    [Serializable]
    public class RTD_Equipment
    {
        public EquipmentSlotInfo weapon;
        public EquipmentSlotInfo ammo;
        public EquipmentSlotInfo body;
    }

    [Serializable]
    public class EquipmentSlotInfo
    {
        /// <summary>
        /// New slots start at -1 rather than 0.
        /// </summary>
        public int slotIndex = -1;
    }
}
