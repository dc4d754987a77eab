/*
 * Serializable team data storing only the index of the controlled character.
 */
using System;

namespace Undying
{
    [Serializable]
    public class RTD_Team
    {
        #region Fields

        public int _controlCharacterIndex;

        #endregion
    }
}
