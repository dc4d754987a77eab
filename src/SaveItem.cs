/*
 * Summary of one save slot: game time, counts, difficulty, save time and flags, where id -1 marks
 * an empty slot.
 */
using System;

public struct SaveItem
{
    public int id;
    public int day;
    public int hour;
    public int minute;
    public int itemCount;
    public int sceneCount;
    public int difficultyLevel;
    public DateTime saveTime;
    public bool isAutoSave;
    public bool isEndlessModeSave;
    public int remainRetryCount;
    public bool isBroken;

    public bool IsValid => id != -1;

    public bool isEmpty()
    {
        return id == Empty.id;
    }

    /// <summary>
    /// IsValid tests -1 directly while isEmpty compares with this value's id.
    /// </summary>
    public static SaveItem Empty = new SaveItem()
    {
        id = -1
    };
}
