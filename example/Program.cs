/*
 * Builds two save slots and prints their flags, then serializes a cat record and a notebook
 * holding one diary note into bytes with DataContractSerializer. It wraps those bytes in a
 * SavePackage, reads them back and prints the restored values.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Undying;
using Undying.Save;

namespace SaveExample
{
    public static class Program
    {
        public static void Main()
        {
            // The first slot is a filled one, while SaveItem.Empty marks an unused slot, so the
            // loop prints valid False and empty True for that slot.
            var slots = new[] { new SaveItem { id = 1, day = 4, hour = 18, saveTime = DateTime.Now }, SaveItem.Empty };
            foreach (var slot in slots)
            {
                Console.WriteLine($"slot {slot.id}: day {slot.day}, valid {slot.IsValid}, empty {slot.isEmpty()}");
            }

            var books = new RTD_NoteBooks();
            books._diaryNotes.Add(new RTD_DiaryNote(3600, 4, "City_Restaurant_01", "lone", "note_cat", true));
            var cat = new RTD_Cat();
            cat.foodRecipes.Add("fish_soup");

            // The root is object[], so every concrete type stored in it must be listed as a known
            // type, or writing fails.
            var serializer = new DataContractSerializer(typeof(object[]), new[] { typeof(RTD_Cat), typeof(RTD_NoteBooks) });
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new object[] { cat, books });
            var package = new SavePackage { SaveId = "slot_1", WorldSaveContent = stream.ToArray() };
            Console.WriteLine($"saved {package.SaveId}: {package.WorldSaveContent.Length} bytes");

            // Elements come back in the order they were written, so index 0 is the cat and index 1
            // is the notebook.
            var state = (object[])serializer.ReadObject(new MemoryStream(package.WorldSaveContent));
            var loadedCat = (RTD_Cat)state[0];
            var note = ((RTD_NoteBooks)state[1])._diaryNotes[0];
            Console.WriteLine($"cat at {loadedCat.catAtLevel}, recipes: {string.Join(", ", loadedCat.foodRecipes)}");
            Console.WriteLine($"note {note._noteId}: day {note._day}, {note._sec} s, scene {note._sceneName}, active icon {note._activeIcon}");
        }
    }
}
