/*
 * Serializable attribute table where each cell stores an id, a current value and its max and min
 * bounds.
 */
using System;

namespace Undying
{
    [Serializable]
    public class RTD_UserAttributes
    {
        [Serializable]
        public struct AttributeCell
        {
            public string _attributeId;

            public float _attributeValue;

            public float _maxValue;

            public float _minValue;
        }

        #region Fields
        
        /// <summary>
        /// Null until assigned; nothing in this type clamps a value to its bounds.
        /// </summary>
        public AttributeCell[] _attribute;

        #endregion
    }
}
