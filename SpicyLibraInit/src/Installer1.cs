/*
 * Adds a custom step to the standard .NET installer pipeline. The step finds the host application
 * through a COM class registration, then copies two plug-in files and two resource folders into a
 * Spicy folder under its Plug-Ins directory. Install reads the LocalServer32 default value from
 * the 64-bit HKEY_CLASSES_ROOT view, derives the Plug-Ins path from it, copies the items and then
 * opens the install folder. Uninstall runs the base step first, then resolves the same path and
 * deletes what Install placed. Both methods use the two registry key fields, and Rollback only
 * shows a notice.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SpicyLibraInit
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        /// <summary>
        /// Registry path under HKEY_CLASSES_ROOT whose default value is the full path of the host
        /// executable; Install and Uninstall both derive the plug-in folder from it.
        /// </summary>
        private const string rSubKey = "CLSID\\{CED3B02D-77EF-478F-85CE-FC7C5023DB35}\\LocalServer32";
        /// <summary>
        /// File names start with a backslash so they can be appended directly to a directory path,
        /// both as source under the package folder and as target under Spicy.
        /// </summary>
        private const string plugname = "\\SpicyLibra.pln";//InDesign-PlugIn配下のplugin
        private const string plugname1 = "\\FrameLabel.pln";//システム配下のplugin
        private const string plugnamepath = "InDesign-PlugIn" + plugname;
        private const string plugnamepath1 = "InDesign-PlugIn" + plugname1;//システム配下のplugin
        /// <summary>
        /// Target folder names appended to the Spicy folder; the matching source paths below are
        /// relative to the install folder.
        /// </summary>
        private const string toLabelResourceFolderName = "\\(FrameLabel Resources)";
        private const string toLabelUIResourceFolderName = "\\(SpicyLibra Resources)";
        private const string fromLabelFolderPath = "InDesign-PlugIn\\(FrameLabel Resources)";
        private const string fromLabelUIFolderPath = "InDesign-PlugIn\\(SpicyLibra Resources)";

        /// <summary>
        /// Both Install and Uninstall open these, read the executable path, then close and null the
        /// subkey.
        /// </summary>
        Microsoft.Win32.RegistryKey rky = null;
        Microsoft.Win32.RegistryKey prerKey1 = null;

        public Installer1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies in this order: SpicyLibra.pln, FrameLabel.pln, then the two resource folders; the
        /// first failure stops the rest, and items already copied stay in place.
        /// </summary>
        public override void Install(IDictionary state)
        {
            base.Install(state); //親クラスのInstallメソッドを呼び出す

            bool isok = true;//正常終了

            // The constant paths are appended with no separator, so this value must end with a
            // backslash, e.g. C:\Target\ followed by the relative source path.
            string amdir = Context.Parameters["dir"]; //インストール先フォルダ
            string inDZipDir = string.Empty;//InDesignのPlug-Insパス
            string inDExeDir = string.Empty;//Indesignのインストールフォルダ
            // The 64-bit view makes the lookup read the 64-bit hive even when the installer runs
            // as a 32-bit process.
            prerKey1 = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry64);
            rky = prerKey1.OpenSubKey(rSubKey, false);
            try
            {
                // If the key is absent, OpenSubKey returns null and this call throws; the outer
                // catch then reports the host application as not found.
                inDZipDir = (string)rky.GetValue("");
                // For a value of C:\App\Host.exe this gives C:\App, so the plug-in target becomes
                // C:\App\Plug-Ins\Spicy.
                inDExeDir = System.IO.Path.GetDirectoryName(inDZipDir);
                inDZipDir = inDExeDir + @"\Plug-Ins";

                rky.Close();
                rky = null;
                prerKey1.Close();
                prerKey1 = null;
                //plugインストール
                string sourceFileName = amdir + plugnamepath;//SpicyLibra.pln
                string destFileName = inDZipDir + "\\Spicy" + plugname;
                // File.Copy does not create directories, so the Spicy folder must exist before the
                // two plug-in copies.
                if (Directory.Exists(inDZipDir + "\\Spicy") == false)
                {
                    Directory.CreateDirectory(inDZipDir + "\\Spicy");
                }
                //Indesignのインストールフォルダにpln配置(SpicyLibra)
                try
                {
                    // Overwrite is allowed, so a reinstall replaces an existing plug-in.
                    System.IO.File.Copy(sourceFileName, destFileName, true);
                }
                catch (System.Exception ex)
                {
                    isok = false;
                    //新たにスローして、キャッチブロックで処理する
                    throw new System.Configuration.Install.InstallException(sourceFileName + "から" + destFileName + "へのコピーができませんでした。" + "→" + ex.Message);
                }

                //pln配置(FrameLabel)
                sourceFileName = amdir + plugnamepath1;
                destFileName = inDZipDir + "\\Spicy" + plugname1;
                try
                {
                    System.IO.File.Copy(sourceFileName, destFileName, true);
                }
                catch (System.Exception ex)
                {
                    isok = false;
                    //新たにスローして、キャッチブロックで処理する
                    throw new System.Configuration.Install.InstallException(sourceFileName + "から" + destFileName + "へのコピーができませんでした。" + "→" + ex.Message);
                }

                //FrameLabel Resourcesを格納する
                string originalPath = string.Empty;
                string copyPath = string.Empty;
                try
                {
                    originalPath = amdir + fromLabelFolderPath;
                    copyPath = inDZipDir + "\\Spicy" + toLabelResourceFolderName;
                    // CopyDirectory creates the destination as needed and, with overwrite true,
                    // replaces files that already exist there.
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(originalPath, copyPath, true);
                }
                catch (System.Exception ex)
                {
                    isok = false;
                    //新たにスローして、キャッチブロックで処理する
                    throw new System.Configuration.Install.InstallException(originalPath + "から" + copyPath + "へのコピーができませんでした。" + "→" + ex.Message);
                }

                //SpicyLibra Resourcesを格納する
                try
                {
                    originalPath = amdir + fromLabelUIFolderPath;
                    copyPath = inDZipDir + "\\Spicy" + toLabelUIResourceFolderName;
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(originalPath, copyPath, true);
                }
                catch (System.Exception ex)
                {
                    isok = false;
                    //新たにスローして、キャッチブロックで処理する
                    throw new System.Configuration.Install.InstallException(originalPath + "から" + copyPath + "へのコピーができませんでした。" + "→" + ex.Message);
                }
            }
            catch (Exception exk1)
            {
                // Every copy failure message contains the marker text tested here, so those are
                // passed on with their message; any other exception, such as one from the registry
                // read or the path derivation, is reported as the host application being missing.
                if (exk1.Message.Contains("から"))
                {//コピー失敗のエラーは再スローする
                    throw new System.Exception(exk1.Message);
                }
                else
                {//InDesignが入っていない可能性があるケース
                    isok = false;
                    throw new System.Configuration.Install.InstallException("InDesign2022が見つかりませんでした。");
                }
            }
            // Starts the install folder through Process.Start and then releases the handle, which
            // does not end the started process.
            if (isok == true)
            {
                Process process = System.Diagnostics.Process.Start(amdir);
                if (process != null)
                {
                    process.Close();
                    process.Dispose();
                    process = null;
                }
            }
        }


        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Rollback(IDictionary savedState)
        {
            // Shows a notice after the base rollback; no copied files are removed here.
            base.Rollback(savedState); //親クラスのRollbackメソッドを呼び出す

            System.Windows.Forms.MessageBox.Show("インストールを中断します。");
        }

        /// <summary>
        /// Runs the base uninstall first, then resolves the plug-in folder the same way Install
        /// does; a failure in either step is shown in a message box and not rethrown.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            string inDZipDir = "";//InDesignのPlug-Insパス
            string inDExeDir = "";//Indesignのインストールフォルダ
            try
            {
                base.Uninstall(savedState);//先に親クラスの処理をやらせて、ファイルが完全消去された状態でレジストリを見る
                String key = rSubKey;
                prerKey1 = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry64);
                rky = prerKey1.OpenSubKey(key, false);
            }
            catch (Exception exk1)
            {
                System.Windows.Forms.MessageBox.Show(exk1.Message);
            }
            // Without the registry key nothing is deleted; each item is deleted only if it still
            // exists, so a repeated uninstall finds nothing to remove.
            if (rky != null)
            {
                inDZipDir = (string)rky.GetValue("");//Exeのパスを取得している
                inDExeDir = System.IO.Path.GetDirectoryName(inDZipDir);
                inDZipDir = inDExeDir + @"\Plug-Ins";//InDesignのインストールフォルダをルートにしてPlug-Ins配下のplnファイルを削除する
                rky.Close();
                rky = null;


                //SpicyLibra.pln Deleteの確認
                string fileName = inDZipDir + "\\Spicy" + plugname;
                if (File.Exists(fileName) == true)
                {
                    File.Delete(fileName);
                }

                //FrameLabel.pln Deleteの確認
                fileName = inDZipDir + "\\Spicy" + plugname1;
                if (File.Exists(fileName) == true)
                {
                    File.Delete(fileName);
                }

                //FrameLabel Resourcesを消去
                fileName = inDZipDir + "\\Spicy" + toLabelResourceFolderName;
                if (System.IO.Directory.Exists(fileName) == true)
                {
                    // DeleteAllContents removes the folder together with everything inside it.
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(fileName, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }

                //SpicyLibra Resourcesを消去
                fileName = inDZipDir + "\\Spicy" + toLabelUIResourceFolderName;
                if (System.IO.Directory.Exists(fileName) == true)
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(fileName, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }
            }
        }
    }
}
