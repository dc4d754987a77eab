/*
 * Serializable record of the cat's state: which level it is in, daily touch and pickup flags, bowl
 * food id, count and freshness, known recipes and food rewards, with a default level for new
 * records.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class RTD_Cat
    {
        public string catAtLevel = "City_Restaurant_01";
        public bool canTouchCatPerDay = true;
        public bool firstPicked;
        public bool haveNewFoodInBowl;
        public bool canReturnCatFood;
        public uint changeSceneTimeStamp;
        public string tempMoveToLevel;
        public HashSet<string> foodRecipes = new HashSet<string>();
        public HashSet<string> triggerRewardFoodList = new HashSet<string>();
        public string catFoodItemId;
        public int catFoodCount;
        public float catFoodFresh;
        public string haveSleepReward;
    }
}
