/*
 * Serializable password state: an id, three integer numbers and a random-generation flag.
 */
using System;

namespace Undying
{
    [Serializable]
    public class RTD_Password
    {
        public string pwdId;
        public int num1;
        public int num2;
        public int num3;
        public bool generateRandom;
    }
}
