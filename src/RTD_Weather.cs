/*
 * Serializable world-event state: zombie herds with location, day counters and start and end
 * times, a tracker holding the current herd and added locations, and weather state with cell
 * index, size, cooldown and seed.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class ZombieHerd
    {
        public string locationId;
        public uint lastDay;
        public uint gapDay;
        public bool isOver;
        public uint herdStartTime;
        public uint herdOverTime;
    }
    
    [Serializable]
    public class RTD_ZombieHerd
    {
        public bool isStart;
        public ZombieHerd currentHerd;
        /// <summary>
        /// These times are separate fields from the ones inside currentHerd; nothing here keeps
        /// them in step.
        /// </summary>
        public uint herdStartTime;
        public uint herdOverTime;
        public List<string> addedLocations = new List<string>();
    }
}

namespace Undying.Weather
{
    [Serializable]
    public class RTD_WeatherState
    {
        public int _cellIndex;

        public int _size;

        public bool _activeFlag;

        public int _coolDown;

        public string _weatherCenterLevelId;

        public float _seed;
    }
}
