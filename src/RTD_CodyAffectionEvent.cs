/*
 * Serializable holder for an integer list of affection events.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class RTD_CodyAffectionEvent
    {
        public List<int> list_affectionEvent = new List<int>();
    }
}
