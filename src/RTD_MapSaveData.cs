/*
 * Serializable map progress: current map index and reached map ids.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class RTD_MapSaveData
    {
        public int currMapIndex;
        public List<string> reachedMapId = new List<string>();
    }
}
