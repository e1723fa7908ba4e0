/*
 * Runs the plug-in installer against a setup tree under a temporary root, with a registry key
 * whose default value points the host executable into that same root. The constructor builds the
 * setup tree: two plug-in files plus two resource folders. The static constructor and Dispose
 * delete the CLSID key, so no test sees a key left by another. Install is expected to read the
 * host path from the key and copy the plug-ins into Plug-Ins/Spicy beside that executable.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using SpicyLibraInit;
using Xunit;

namespace SpicyTests
{
    public class SpicyLibraInitTests : IDisposable
    {
        /// <summary>
        /// The default value of this key holds the host executable path. Cleanup deletes the whole
        /// CLSID subtree, not only this leaf.
        /// </summary>
        const string Key = "CLSID\\{CED3B02D-77EF-478F-85CE-FC7C5023DB35}\\LocalServer32";
        readonly string root = Path.Combine(Path.GetTempPath(), "spicyinit-" + Guid.NewGuid().ToString("N"));
        readonly string source, spicy;

        public SpicyLibraInitTests()
        {
            // The trailing separator matters: the copy-failure message is asserted to start with
            // this path followed directly by the plug-in folder name.
            source = Path.Combine(root, "setup") + "/";
            var plug = Path.Combine(source, "InDesign-PlugIn");
            Directory.CreateDirectory(Path.Combine(plug, "(FrameLabel Resources)"));
            Directory.CreateDirectory(Path.Combine(plug, "(SpicyLibra Resources)"));
            File.WriteAllText(Path.Combine(plug, "SpicyLibra.pln"), "plugin");
            File.WriteAllText(Path.Combine(plug, "FrameLabel.pln"), "label");
            File.WriteAllText(Path.Combine(plug, "(FrameLabel Resources)", "a.txt"), "a");
            File.WriteAllText(Path.Combine(plug, "(SpicyLibra Resources)", "b.txt"), "b");
            // The expected destination lies under the registered executable's folder, e.g.
            // root/InDesign/InDesign.exe gives root/InDesign/Plug-Ins/Spicy.
            spicy = Path.Combine(root, "InDesign", "Plug-Ins", "Spicy");
        }

        public void Dispose()
        {
            // With false, DeleteSubKeyTree doesn't throw when the key is absent, as it is after
            // the test that never registers it.
            Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\{CED3B02D-77EF-478F-85CE-FC7C5023DB35}", false);
            Directory.Delete(root, true);
        }

        static SpicyLibraInitTests()
        {
            // Runs once before any test and clears a key left by an earlier interrupted run, so
            // the missing-key test really finds none.
            Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\{CED3B02D-77EF-478F-85CE-FC7C5023DB35}", false);
        }

        void RegisterHost()
        {
            using (var k = Registry.ClassesRoot.CreateSubKey(Key))
                k.SetValue("", Path.Combine(root, "InDesign", "InDesign.exe"));
        }

        Installer1 Installer()
        {
            // A fresh InstallContext carries the dir parameter that the installer takes as its
            // source folder.
            var installer = new Installer1 { Context = new InstallContext() };
            installer.Context.Parameters["dir"] = source;
            return installer;
        }

        [Fact]
        public void InstallCopiesThePlugInsAndUninstallRemovesThem()
        {
            RegisterHost();
            // Install ends by opening the source folder in the shell; Mono has no opener for a folder.
            var opened = Record.Exception(() => Installer().Install(new Hashtable()));
            Assert.True(opened == null || opened is System.ComponentModel.Win32Exception, "" + opened);
            Assert.Equal("plugin", File.ReadAllText(Path.Combine(spicy, "SpicyLibra.pln")));
            Assert.Equal("label", File.ReadAllText(Path.Combine(spicy, "FrameLabel.pln")));
            Assert.True(File.Exists(Path.Combine(spicy, "(FrameLabel Resources)", "a.txt")));
            Assert.True(File.Exists(Path.Combine(spicy, "(SpicyLibra Resources)", "b.txt")));

            // A new installer instance does the uninstall, so removal can't lean on state kept
            // from Install; it must leave the Spicy folder empty.
            Installer().Uninstall(new Hashtable());
            Assert.Empty(Directory.GetFileSystemEntries(spicy));
        }

        [Fact]
        public void MissingHostKeyReportsTheApplicationAsNotFound()
        {
            // With no key registered, Install throws InstallException carrying the not-found
            // message.
            var ex = Assert.Throws<InstallException>(() => Installer().Install(new Hashtable()));
            Assert.Equal("InDesign2022が見つかりませんでした。", ex.Message);
        }

        [Fact]
        public void MissingSourceReportsTheCopyFailure()
        {
            RegisterHost();
            // Deleting one source file makes the copy fail with a plain Exception whose message
            // names the source path and the failed copy.
            File.Delete(Path.Combine(source, "InDesign-PlugIn", "FrameLabel.pln"));
            var ex = Assert.Throws<Exception>(() => Installer().Install(new Hashtable()));
            Assert.StartsWith(source + "InDesign-PlugIn\\FrameLabel.plnから", ex.Message);
            Assert.Contains("へのコピーができませんでした。", ex.Message);
        }
    }
}
