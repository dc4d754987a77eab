/*
 * Serializable ability progress: ability cells with learned flags, pre-learn cells with an action
 * string, counter and unlock flag, plus trigger flags, total experience and history experience for
 * craft, survival and combat.
 */
using System;

namespace Undying
{
    [Serializable]
    public class RTD_UserAbilities
    {
        [Serializable]
        public struct AbilityCell
        {
            public string _abilityId;

            public bool isLearned;
        }

        [Serializable]
        public struct PreLearnCell
        {
            public string actionString;
            public int currCount;
            public bool isUnlock;
        }

        #region Fields

        public AbilityCell[] _abilities;
        /// <summary>
        /// Both cell arrays have no initializer, so they are null in a newly constructed record.
        /// </summary>
        public PreLearnCell[] _preLearns;

        /// <summary>
        /// 预解锁触发相关
        /// </summary>
        public bool craftPreLearnTriggered;
        public bool survivalPreLearnTriggered;
        public bool combatPreLearnTriggered;

        public float craftTotalExpPoint;
        public float survivalTotalExpPoint;
        public float combatTotalExpPoint;

        /// <summary>
        /// History values are separate fields from the totals above, kept per branch.
        /// </summary>
        public float craftHistoryExpPoint;
        public float survivalHistoryExpPoint;
        public float combatHistoryExpPoint;

        #endregion
    }
}
