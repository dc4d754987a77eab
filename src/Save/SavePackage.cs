/*
 * Pairs a save id with its world save content as raw bytes.
 */
namespace Undying.Save
{
    public class SavePackage
    {
        public string SaveId;

        public byte[] WorldSaveContent;
    }
}
