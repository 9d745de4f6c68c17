/*
 * Holds a pair of file names, an old one and a new one.
 */
namespace CalroTro.FileLogic
{
    public class OldNewFilenames
    {

        public string OldFilename { get; set; }
        public string NewFilename { get; set; }
    }
}
