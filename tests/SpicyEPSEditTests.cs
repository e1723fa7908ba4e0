/*
 * Checks three SpicyEPSEdit.Util helpers: emptying a folder of files, running an external program
 * for its exit code, and mapping an encoding name to TexEncoding.
 */
using System.IO;
using SpicyEPSEdit;
using Xunit;

namespace SpicyTests
{
    public class SpicyEPSEditTests
    {
        [Fact]
        public void RemoveFolderFilesEmptiesTheFolderButKeepsSubfolders()
        {
            var dir = Path.Combine(Path.GetTempPath(), "epsedit-" + System.Guid.NewGuid().ToString("N"));
            // On a folder that doesn't exist, the call without the flag leaves it absent; with
            // true it creates the folder, which the file and subfolder writes below depend on.
            Util.RemoveFolderFiles(dir);
            Assert.False(Directory.Exists(dir));
            Util.RemoveFolderFiles(dir, true);
            File.WriteAllText(Path.Combine(dir, "a.eps"), "x");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Util.RemoveFolderFiles(dir);
            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(Directory.Exists(Path.Combine(dir, "sub")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExecuteProgsReturnsTheExitCodeAndThrowsWhenTheProgramIsMissing()
        {
            // The shell's "exit 3" makes the child end with status 3, which comes back unchanged.
            Assert.Equal(3, Util.ExecuteProgs(Path.GetTempPath(), "/bin/sh", "-c \"exit 3\""));
            Assert.ThrowsAny<System.Exception>(() => Util.ExecuteProgs(Path.GetTempPath(), "/no/such/program", ""));
        }

        [Fact]
        public void TexEncodingNamesAreCaseSensitiveWithShiftJisAsDefault()
        {
            Assert.Equal(Util.TexEncoding.UTF8, Util.GetTexEnoding("UTF8"));
            Assert.Equal(Util.TexEncoding.UTF16, Util.GetTexEnoding("UTF16"));
            // Only exact names match: lower-case "utf8" is not recognised and falls back to SJIS.
            Assert.Equal(Util.TexEncoding.SJIS, Util.GetTexEnoding("utf8"));
        }
    }
}
