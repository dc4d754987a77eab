/*
 * Serializable notebook data: a list of diary notes and a list of plot collection strings, both
 * starting empty, with each note filled through one constructor.
 */
using System;
using System.Collections.Generic;

namespace Undying
{
    [Serializable]
    public class RTD_NoteBooks
    {
        public List<RTD_DiaryNote> _diaryNotes = new List<RTD_DiaryNote>();
        public List<string> _plotCollection = new List<string>();
    }

    [Serializable]
    public class RTD_DiaryNote
    {
        public string _noteId;
        public uint _day;
        public bool _activeIcon;
        public bool _isTop;
        public uint _sec;
        public string _sceneName;
        public string _loneName;
        /// <summary>
        /// Icon and top flags default to false, so callers may pass only the time, day, scene, name
        /// and id.
        /// </summary>
        public RTD_DiaryNote(uint sec, int day, string sceneName, string loneName, string id, bool activeIcon = false, bool isTop = false)
        {
            _sec = sec;
            // The day is taken as int and cast to uint unchecked, so -1 would become 4294967295.
            _day = (uint)day;
            _sceneName = sceneName;
            _loneName = loneName;
            _noteId = id;
            _activeIcon = activeIcon;
            _isTop = isTop;
        }
    }
}
