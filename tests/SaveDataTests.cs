/*
 * Unit tests for the save data types cover slot validity flags, how diary notes and the notebook
 * store their data, the defaults of a fresh save, and a full round trip of several records through
 * DataContractSerializer and a SavePackage byte array. Each test builds its own objects, so the
 * tests share no state and can run in any order.
 */
using System.IO;
using System.Runtime.Serialization;
using Undying.Save;
using Undying.Weather;
using Xunit;

namespace Undying.Tests
{
    public class SaveDataTests
    {
        [Fact]
        public void SlotList_EmptySlotIsInvalid_UsedAndDefaultSlotsAreValid()
        {
            // Empty reports invalid and empty, the reverse of the filled slot checked next.
            Assert.False(SaveItem.Empty.IsValid);
            Assert.True(SaveItem.Empty.isEmpty());

            var used = new SaveItem { id = 3, day = 12, hour = 7, itemCount = 40, isAutoSave = true };
            Assert.True(used.IsValid);
            Assert.False(used.isEmpty());

            // A default-constructed SaveItem is valid and not empty, so zeroed fields alone do not
            // mark a slot as unused.
            Assert.True(default(SaveItem).IsValid);
            Assert.False(default(SaveItem).isEmpty());
        }

        [Fact]
        public void Diary_NoteKeepsEachArgumentInItsField_AndNotebookKeepsOrder()
        {
            // The arguments map in order to seconds, day, scene, lone name, note id, active icon
            // and top flag.
            var note = new RTD_DiaryNote(3600, 5, "City_Restaurant_01", "lone", "note_1", true, true);
            Assert.Equal(3600u, note._sec);
            Assert.Equal(5u, note._day);
            Assert.Equal("City_Restaurant_01", note._sceneName);
            Assert.Equal("lone", note._loneName);
            Assert.Equal("note_1", note._noteId);
            Assert.True(note._activeIcon);
            Assert.True(note._isTop);

            // The day argument -1 is stored as a uint and wraps to 4294967295 (2^32 - 1), and the
            // two flags left out default to false.
            var second = new RTD_DiaryNote(1, -1, "scene", "lone2", "note_2");
            Assert.Equal(4294967295u, second._day);
            Assert.False(second._activeIcon);
            Assert.False(second._isTop);

            var books = new RTD_NoteBooks();
            books._diaryNotes.Add(note);
            books._diaryNotes.Add(second);
            books._plotCollection.Add("plot_b");
            books._plotCollection.Add("plot_a");
            // Both lists keep insertion order rather than sorting, so plot_b stays ahead of
            // plot_a.
            Assert.Equal(new[] { "note_1", "note_2" }, books._diaryNotes.ConvertAll(n => n._noteId));
            Assert.Equal(new[] { "plot_b", "plot_a" }, books._plotCollection);
        }

        [Fact]
        public void FreshSave_HasItsDefaults()
        {
            var cat = new RTD_Cat();
            Assert.Equal("City_Restaurant_01", cat.catAtLevel);
            Assert.True(cat.canTouchCatPerDay);
            Assert.Empty(cat.foodRecipes);
            Assert.Empty(cat.triggerRewardFoodList);
            // Adding the same name twice leaves one entry, so both cat lists drop duplicates,
            // unlike the herd's addedLocations in the round-trip test.
            cat.foodRecipes.Add("soup");
            cat.foodRecipes.Add("soup");
            cat.triggerRewardFoodList.Add("fish");
            cat.triggerRewardFoodList.Add("fish");
            Assert.Single(cat.foodRecipes);
            Assert.Single(cat.triggerRewardFoodList);

            // A new equipment slot starts at index -1, while the quick slot and ability arrays
            // start as null, so code reading a fresh save must check them for null before
            // indexing.
            Assert.Equal(-1, new EquipmentSlotInfo().slotIndex);
            Assert.Null(new RTD_QuickSlots()._slotItemIndexes);
            Assert.Null(new RTD_UserAbilities()._abilities);
            Assert.Null(new RTD_UserAbilities()._preLearns);
        }

        [Fact]
        public void Saving_StateWrittenToPackageBytesComesBack()
        {
            var cat = new RTD_Cat { catAtLevel = "Suburb_02", canTouchCatPerDay = false, changeSceneTimeStamp = 99 };
            cat.foodRecipes.Add("soup");
            cat.foodRecipes.Add("stew");
            var books = new RTD_NoteBooks();
            books._diaryNotes.Add(new RTD_DiaryNote(60, 2, "scene", "lone", "note_1", true));
            var abilities = new RTD_UserAbilities
            {
                _abilities = new[] { new RTD_UserAbilities.AbilityCell { _abilityId = "cook", isLearned = true } },
                _preLearns = new[] { new RTD_UserAbilities.PreLearnCell { actionString = "chop", currCount = 4, isUnlock = true } },
            };
            var attributes = new RTD_UserAttributes
            {
                _attribute = new[] { new RTD_UserAttributes.AttributeCell { _attributeId = "hp", _attributeValue = 80, _maxValue = 100 } },
            };
            var herd = new RTD_ZombieHerd { isStart = true, herdStartTime = 10, currentHerd = new ZombieHerd { locationId = "mall", gapDay = 2, herdOverTime = 30 } };
            herd.addedLocations.Add("mall");
            herd.addedLocations.Add("mall");
            var weather = new RTD_WeatherState { _cellIndex = 7, _activeFlag = true, _weatherCenterLevelId = "City_01", _seed = 0.25f };

            // Every record type placed in the object[] root is listed as a known type, and leaving
            // one out makes WriteObject fail.
            var serializer = new DataContractSerializer(typeof(object[]), new[]
            {
                typeof(RTD_Cat), typeof(RTD_NoteBooks), typeof(RTD_UserAbilities), typeof(RTD_UserAttributes), typeof(RTD_ZombieHerd), typeof(RTD_WeatherState),
            });
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new object[] { cat, books, abilities, attributes, herd, weather });
            var package = new SavePackage { SaveId = "slot_1", WorldSaveContent = stream.ToArray() };
            // Reading from the package bytes rather than the original stream checks that the byte
            // copy alone holds the whole state.
            var state = (object[])serializer.ReadObject(new MemoryStream(package.WorldSaveContent));

            var cat2 = (RTD_Cat)state[0];
            // The non-default scene, the false touch flag and the timestamp 99 must all survive
            // the round trip.
            Assert.Equal(("Suburb_02", false, 99u), (cat2.catAtLevel, cat2.canTouchCatPerDay, cat2.changeSceneTimeStamp));
            Assert.Equal(new[] { "soup", "stew" }, cat2.foodRecipes);
            var note = Assert.Single(((RTD_NoteBooks)state[1])._diaryNotes);
            // _isTop was never passed, so it is expected to be false after the round trip.
            Assert.Equal((60u, 2u, "scene", "lone", "note_1", true, false), (note._sec, note._day, note._sceneName, note._loneName, note._noteId, note._activeIcon, note._isTop));
            Assert.Equal(abilities._abilities, ((RTD_UserAbilities)state[2])._abilities);
            Assert.Equal(abilities._preLearns, ((RTD_UserAbilities)state[2])._preLearns);
            Assert.Equal(attributes._attribute, ((RTD_UserAttributes)state[3])._attribute);
            var herd2 = (RTD_ZombieHerd)state[4];
            Assert.Equal((true, 10u), (herd2.isStart, herd2.herdStartTime));
            // The duplicate location survives, so addedLocations keeps repeats, and the nested
            // ZombieHerd comes back with its fields.
            Assert.Equal(new[] { "mall", "mall" }, herd2.addedLocations);
            Assert.Equal(("mall", 2u, 30u), (herd2.currentHerd.locationId, herd2.currentHerd.gapDay, herd2.currentHerd.herdOverTime));
            var weather2 = (RTD_WeatherState)state[5];
            // The seed 0.25 is exactly representable as a float, so exact equality holds after the
            // round trip.
            Assert.Equal((7, true, "City_01", 0.25f), (weather2._cellIndex, weather2._activeFlag, weather2._weatherCenterLevelId, weather2._seed));
        }
    }
}
