/*
 * Static helpers that create COM objects by ProgID, minimize another process's main window, empty
 * or create a folder, run an external program and wait for its exit code, map strings to an
 * encoding choice, test for the letters A to H, and force InDesign to repaint its active window.
 * The only shared state is the static hWnd, which HideProccess overwrites.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Illustrator;

namespace SpicyEPSEdit
{
    internal class Util
    {
        /// <summary>
        /// ShowWindow command codes for user32; of these only SW_MINIMIZE is used below, and
        /// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3.
        /// </summary>
        const int SW_HIDE=0;
        const int SW_SHOWNORMAL=1;
        const int SW_SHOWMINIMIZED=2;
        const int SW_MAXIMIZE=3;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE=4;
        const int SW_SHOW=5;
        const int SW_MINIMIZE=6;
        const int SW_SHOWMINNOACTIVE=7;
        const int SW_SHOWNA=8;
        const int SW_RESTORE=9;
        const int SW_SHOWDEFAULT=10;

        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static class SafeNativeMethods
        {
            /// <summary>
            /// ShowWindowAsync posts the command to the window's own thread and returns without
            /// waiting, so a hung target does not block this caller.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="ShowWindowAsync")]
            internal static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="IsIconic")]
            internal static extern bool IsIconic(IntPtr hWnd);
        }

        /// <summary>
        /// With no server name, an unknown ProgID makes GetTypeFromProgID return null and
        /// CreateInstance then throws ArgumentNullException; with a server name, throwOnError makes
        /// the lookup throw at once.
        /// </summary>
        static public object CreateObject(string progId, string serverName)
        {
            Type t;
            if ((serverName == null) || (serverName.Length == 0))
                t = Type.GetTypeFromProgID(progId);
            else
                    t = Type.GetTypeFromProgID(progId, serverName, true);
            return Activator.CreateInstance(t);
        }

        static public object CreateObject(string progId)
        {
            return CreateObject(progId, null);
        }

        /// <summary>
        /// Set by HideProccess to the main window handle of the process it matched, which may be
        /// IntPtr.Zero; left unchanged when nothing matches.
        /// </summary>
        static public IntPtr hWnd = IntPtr.Zero;

        /// <summary>
        /// Only the first process whose name matches exactly is handled, and true is returned even
        /// if it has no main window or is already minimized; ProcessName carries no .exe suffix, so
        /// procname must not either.
        /// </summary>
        static public bool HideProccess(string procname)
        {
		        //指定されたプロセスの情報をすべて取得
		      Process[] ps = Process.GetProcesses();
		      foreach (System.Diagnostics.Process p in ps) {
			        //指定されたプロセス名と一致するプロセスを検索

	           if (p.ProcessName == procname) {
                         hWnd = p.MainWindowHandle;
                         if (hWnd != IntPtr.Zero) {
                           // IsIconic is true for a window that is already minimized, so the
                           // minimize command goes only to one that is not.
                           if (!SafeNativeMethods.IsIconic(hWnd)) {
                             SafeNativeMethods.ShowWindowAsync(hWnd, SW_MINIMIZE); 
                           }
                         }
			        return true;
	                }
		      }
                      return false;
        }

        /// <summary>
        /// Only files directly in the folder are deleted, and subfolders stay; a missing folder is
        /// created only when bCreateFolder is true, and a file that cannot be deleted throws and
        /// leaves the later files in place.
        /// </summary>
        static public void RemoveFolderFiles(string folderpath,bool bCreateFolder=false)
        {
		//選択したフォルダにあるファイルをすべて取得する
                if (Directory.Exists(folderpath))
                {
                    string[] files = Directory.GetFiles(folderpath);
                    //存在するファイルを削除する。
                    foreach (string filename in files)
                    {
                        File.Delete(filename);
                    }
                }
                else
                {
                    if (bCreateFolder)
                    {
                        Directory.CreateDirectory(folderpath);
                    }
                }
        }
        // ベース化した外部プロセス起動用メソッド
        static public int ExecuteProgs(string WorkFolderName, string ProgName, string Parameter)
        {
            // The call blocks until the started program exits, then returns the exit code that
            // program reported.
            Process objProcess = new Process() ;
            int nExitCode = 0;
            // If starting or waiting throws, the error is passed on to the caller after the process
            // object is closed.
            try
            {
                objProcess.SynchronizingObject = null;        // 外部End時の通知先（ISynchronizeInvokeインタフェース）
                objProcess.StartInfo.WorkingDirectory = WorkFolderName;
                objProcess.StartInfo.FileName = ProgName;
                objProcess.StartInfo.Arguments = Parameter;
                objProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                // 外部プロセスを起動する
                objProcess.Start();

                // 外部プロセスの終了を待つ
                objProcess.WaitForExit() ;

                // 外部プロセスの終了コードを取得する
                nExitCode = objProcess.ExitCode;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Close frees the process handle on every path, which is why ExitCode is read
                // before it, because it cannot be read after Close.
                objProcess.Close();
                objProcess = null;
            }
            return nExitCode ;
        }
        public enum TexEncoding
        {
            SJIS,UTF8,UTF16
        }

        /// <summary>
        /// Only the exact, case-sensitive strings UTF8 and UTF16 select those encodings; anything
        /// else, including utf8 or null, falls back to SJIS.
        /// </summary>
        static public TexEncoding GetTexEnoding(string type)
        {
            switch(type)
            {
                case "UTF8":
                    {
                        return Util.TexEncoding.UTF8;
                    }
                case "UTF16":
                    {
                        return Util.TexEncoding.UTF16;
                    }
                case "SJIS":
                default:
                    {
                        return Util.TexEncoding.SJIS;
                    }
            }
        }

        /// <summary>
        /// True only for one uppercase letter from A to H; lowercase letters, longer strings and
        /// null all give false.
        /// </summary>
        static public bool EffectiveSoroe(string source)
        {
            switch (source)
            {
                case "A":
                case "B":
                case "C":
                case "D":
                case "E":
                case "F":
                case "G":
                case "H":
                    {
                return true;
                    }
                default:
                    return false;
            }
        }
        /// <summary>
        /// Switches the view setting away from its current value and back to force a repaint, with
        /// EnableRedraw off during the swap and restored after it; any exception is swallowed.
        /// </summary>
        static public void forceRedraw(InDesign.Application app)
        {
          try {
            var orignalEnable = app.ScriptPreferences.EnableRedraw;
            app.ScriptPreferences.EnableRedraw = false;
            dynamic viewDisplaySetting = app.ActiveWindow.viewDisplaySetting;
            // ------強制再描画開始------
            if (viewDisplaySetting != (int)InDesign.idViewDisplaySettings.idOptimized) {
              app.ActiveWindow.viewDisplaySetting = InDesign.idViewDisplaySettings.idOptimized;
            }else {
              app.ActiveWindow.viewDisplaySetting = InDesign.idViewDisplaySettings.idTypical;
            }
            // Writing back the saved value ends the round trip, so the view finishes on the
            // setting it started with.
            app.ActiveWindow.viewDisplaySetting = viewDisplaySetting;
            // ------強制再描画終了------
            app.ScriptPreferences.EnableRedraw = (bool)orignalEnable;
          } catch (Exception) {
            //どしようもないので、いったん無視。
          }
        }
    }
}
