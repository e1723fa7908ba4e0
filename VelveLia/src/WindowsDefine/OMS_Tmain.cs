/*
 * Provides Win32 window, menu and sound declarations, plus UDataAccess, a database wrapper that
 * keeps SQL Server (SqlClient) and OLE DB objects in object-typed fields and picks the provider
 * branch from the dbType string. Callers set dbConnectionString or pass a connection string to
 * Open, which opens the connection and creates one command that every later query reuses.
 * GetResultSet then loads either a forward-only reader into dR, tracked by mEOF, or a named
 * DataTable into the shared DataSet dS, with a row cursor per table kept in mDataSetDim. The Move,
 * EOF, RecordCount and DataResults methods navigate those results, and ReleaseResult,
 * ReleaseAllResult and Close tear them down.
 */
using System.Linq;
using UniversalDataBaseAccess;
using WindowsDefine;
using ZintBarCode;

namespace WindowsDefine
{
    /// <summary>
    /// Holds Win32 constants and P/Invoke signatures; every member is const or static, so the class
    /// is used without creating an instance.
    /// </summary>
    public class WindowsiConst
    {
        /// <summary>
        /// SC_CLOSE is the command ID of the Close item in a window's system menu; passing
        /// MF_BYCOMMAND to RemoveMenu makes nPosition be read as that command ID rather than as a
        /// zero-based position.
        /// </summary>
        public const uint SC_CLOSE = 0xF060;
        public const uint MF_BYCOMMAND = 0x00000000;

        /// <summary>
        /// These MB_ values are the sound types that MessageBeep accepts.
        /// </summary>
        public const int MB_OK = 0;
        public const int MB_ICONHAND = 0x10;
        public const int MB_ICONQUESTION = 0x20;
        public const int MB_ICONEXCLAMATION = 0x30;
        public const int MB_ICONASTERISK = 0x30;

        /// <summary>
        /// The SW_ values are the nCmdShow codes for ShowWindowAsync; SW_RESTORE brings back a
        /// window that IsIconic reports as minimized.
        /// </summary>
        public const int SW_HIDE = 0;
        public const int SW_SHOWNORMAL = 1;
        public const int SW_SHOWMINIMIZED = 2;
        public const int SW_MAXIMIZE = 3;
        public const int SW_SHOWMAXIMIZED = 3;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SW_SHOW = 5;
        public const int SW_MINIMIZE = 6;
        public const int SW_SHOWMINNOACTIVE = 7;
        public const int SW_SHOWNA = 8;
        public const int SW_RESTORE = 9;
        public const int SW_SHOWDEFAULT = 10;

        /// <summary>
        /// With bRevert 0, GetSystemMenu returns the handle of the window's system menu for
        /// RemoveMenu to edit; a nonzero bRevert resets the menu to its default instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern System.IntPtr GetSystemMenu(System.IntPtr hWnd, uint bRevert);

        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern uint RemoveMenu(System.IntPtr hMenu, uint nPosition, uint wFlags);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int MessageBeep(uint n);

        /// <summary>
        /// Beep plays a tone of dwFreq hertz for dwDuration milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool Beep(uint dwFreq, uint dwDuration);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(System.IntPtr hWnd);

        /// <summary>
        /// ShowWindowAsync posts the show request to the window's own thread and returns without
        /// waiting for it to be handled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(System.IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool IsIconic(System.IntPtr hWnd);
    }
}

namespace UniversalDataBaseAccess
{
    /// <summary>
    /// Wraps one connection and one reusable command. Every query method branches on dbType and
    /// casts dbCommand, so Open must run first to set dbType, dbConnection and dbCommand.
    /// </summary>
    public class UDataAccess
    {
        //
        // DataBase Class
        //
        public string dbType = string.Empty;
        /// <summary>
        /// Read only by the parameterless Open; Open(string) uses its argument instead.
        /// </summary>
        public string dbConnectionString = string.Empty;
        /// <summary>
        /// Query text for Fill, ExecuteReader and ExecuteNonQuery; GetResultSet takes its SQL as a
        /// parameter instead.
        /// </summary>
        public string dbCommandText = string.Empty;

        /// <summary>
        /// These hold either SqlClient or OLE DB objects, depending on dbType, so every use casts
        /// them back to the matching provider type.
        /// </summary>
        public object dbConnection = null;
        public object dbCommand = null;
        /// <summary>
        /// Receives the data adapter created by the most recent table-style GetResultSet.
        /// </summary>
        public object dP = null;

        /// <summary>
        /// The current reader set by GetResultSet("datareader"); MoveNext, Move and ReleaseResult
        /// cast it to the provider type and read or close it.
        /// </summary>
        public object dR = null;
        /// <summary>
        /// Shared DataSet that holds every table loaded by GetResultSet. It stays null until the
        /// first table load, and ReleaseAllResult sets it back to null.
        /// </summary>
        public System.Data.DataSet dS = null;

        /// <summary>
        /// Row cursor for one table in dS: Utname is the table name passed to GetResultSet, and
        /// URow is the zero-based current row.
        /// </summary>
        public struct UData
        {
            public string Utname;
            public int URow;
        }

        /// <summary>
        /// One cursor per table load, appended in load order; each name lookup scans from index 0.
        /// </summary>
        public UData[] mDataSetDim;
        /// <summary>
        /// True once the reader has no current row; GetResultSet, MoveNext and Move update it.
        /// </summary>
        public bool mEOF = false;

        /// <summary>
        /// Only the object fields are reset here. The string fields keep their initializers, so
        /// dbType starts empty and Open detects the provider.
        /// </summary>
        public UDataAccess()
        {
            dbCommand = null;
            dbConnection = null;
            dS = null;
            dR = null;
        }

        /// <summary>
        /// デフォルトで実行される
        /// </summary>
        public void Open()
        {
            OpenMethod(dbConnectionString);
        }

        /// <summary>
        /// コネクトストリングを変更して実行
        /// </summary>
        /// <param name="ConnectionString"></param>
        public void Open(string ConnectionString)
        {
            OpenMethod(ConnectionString);
        }

        /// <summary>
        /// コネクトメソッド
        /// </summary>
        /// <param name="ConnectionString"></param>
        private void OpenMethod(string ConnectionString)
        {
            //
            // [OledbDriver] 判定
            //
            if (dbType.Trim() == string.Empty)
            {
                // The provider is detected only when dbType is empty, so a caller can preset it. A
                // connection string containing "provider" or "Provider" (for example
                // "Provider=...;Data Source=...") selects OLE DB, and any other string selects
                // SqlClient; only these two spellings are tested.
                if (ConnectionString.IndexOf("provider") >= 0 || ConnectionString.IndexOf("Provider") >= 0)
                {
                    dbType = "OLEDB";
                }
                else
                {
                    dbType = "SQL";
                }
            }

            //
            // ドライバタイプで分岐
            //
            if (dbType == "SQL")
            {
                //
                // Connection の作成
                //
                System.Data.SqlClient.SqlConnection dbCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
                // The connection is opened before anything is stored, so if Open throws,
                // dbConnection and dbCommand keep their previous values.
                dbCon.Open();
                dbConnection = dbCon;

                //
                // Command の作成
                //
                System.Data.SqlClient.SqlCommand dbComm = new System.Data.SqlClient.SqlCommand(string.Empty, dbCon);
                // This single command, bound to the connection, serves every later query; each
                // call overwrites its CommandText.
                dbCommand = dbComm;
            }
            else
            {
                // OLE DB open failures are caught and rethrown to the caller, as in the SQL path.
                try
                {
                    //
                    // Connection の作成
                    //
                    System.Data.OleDb.OleDbConnection dbCon = new System.Data.OleDb.OleDbConnection(ConnectionString);
                    dbCon.Open();
                    dbConnection = dbCon;

                    //
                    // Command の作成
                    //
                    System.Data.OleDb.OleDbCommand dbComm = new System.Data.OleDb.OleDbCommand(string.Empty, dbCon);
                    dbCommand = dbComm;
                }
                catch (System.Exception ex)
                {
                    string msgbuff = ex.Message;
                    throw;
                }
            }
        }

        /// <summary>
        /// データベースの切断
        /// </summary>
        public void Close()
        {
            // OpenMethod sets dbType only to OLEDB or SQL; here any value other than SQL takes the
            // OLE DB cast. Only the connection is closed, and dR, dS and dbCommand keep their
            // references.
            if (dbType == "SQL")
            {
                System.Data.SqlClient.SqlConnection tmpcon = (System.Data.SqlClient.SqlConnection)dbConnection;
                tmpcon.Close();
            }
            else
            {
                System.Data.OleDb.OleDbConnection tmpcon = (System.Data.OleDb.OleDbConnection)dbConnection;
                tmpcon.Close();
            }
        }

        /// <summary>
        /// リソースの揮発処理
        /// </summary>
        /// <param name="ResultType"></param>
        public void ReleaseResult(string ResultType)
        {
            // "datareader" in any letter case selects the reader; any other string is taken as the
            // name of a table in dS.
            if (ResultType.ToLower() == "datareader")
            {
                if (dbType == "SQL")
                {
                    System.Data.SqlClient.SqlDataReader tmpdr = (System.Data.SqlClient.SqlDataReader)dR;
                    tmpdr.Close();
                }
                else
                {
                    System.Data.OleDb.OleDbDataReader tmpdr = (System.Data.OleDb.OleDbDataReader)dR;
                    tmpdr.Close();
                }

                // Clearing dR after closing it makes ReleaseAllResult skip the reader later.
                dR = null;
            }
            else
            {
                // Removes the named table from dS; the cursor entry in mDataSetDim is left in
                // place.
                dS.Tables.Remove(ResultType);
            }
        }

        /// <summary>
        /// リソース揮発処理
        /// </summary>
        public void ReleaseAllResult()
        {
            //
            // リソースの開放
            //
            if (dR != null)
            {
                if (dbType == "SQL")
                {
                    System.Data.SqlClient.SqlDataReader tmpdr = (System.Data.SqlClient.SqlDataReader)dR;
                    tmpdr.Close();
                }
                else
                {
                    System.Data.OleDb.OleDbDataReader tmpdr = (System.Data.OleDb.OleDbDataReader)dR;
                    tmpdr.Close();
                }

                dR = null;
            }

            if (dS != null)
            {
                // Dropping dS makes the next table-style GetResultSet build a fresh DataSet and
                // restart mDataSetDim with a single entry.
                dS = null;
                dR = null;
            }
        }

        /// <summary>
        /// Runs dbCommandText through a new adapter into pDataSet. When pDataSet is null, a new
        /// DataSet is created and handed back through the ref. The adapter is returned as an
        /// object. dS and mDataSetDim are not touched, so the cursor methods do not see tables
        /// filled here. The branch test is for OLEDB, and any other dbType uses SqlClient.
        /// </summary>
        public object Fill(ref System.Data.DataSet pDataSet, string TableName)
        {
            //
            // Datasetへの取り込み
            //
            if (dbType == "OLEDB")
            {
                //----------------------------
                // Command の設定
                (dbCommand as System.Data.OleDb.OleDbCommand).CommandText = dbCommandText;

                //---------------------------
                // SQLAdapter の作成 
                var dbadp = new System.Data.OleDb.OleDbDataAdapter();
                var newdbds = new System.Data.DataSet();

                dbadp.SelectCommand = dbCommand as System.Data.OleDb.OleDbCommand;
                if (pDataSet == null)
                {
                    dbadp.Fill(newdbds, TableName);
                    pDataSet = newdbds;
                }
                else
                {
                    dbadp.Fill(pDataSet, TableName);
                }

                return dbadp;
            }
            else
            {
                //---------------------------
                // Command の設定
                (dbCommand as System.Data.SqlClient.SqlCommand).CommandText = dbCommandText;

                //---------------------------
                // SQLAdapter の作成
                var dbadp = new System.Data.SqlClient.SqlDataAdapter();
                var newdbds = new System.Data.DataSet();

                dbadp.SelectCommand = dbCommand as System.Data.SqlClient.SqlCommand;
                if (pDataSet == null)
                {
                    dbadp.Fill(newdbds, TableName);
                    pDataSet = newdbds;
                }
                else
                {
                    dbadp.Fill(pDataSet, TableName);
                }

                return dbadp;
            }
        }

        /// <summary>
        /// Runs dbCommandText and returns the new reader without storing it in dR, so mEOF and the
        /// datareader navigation methods do not track it; the caller holds the only reference.
        /// </summary>
        public object ExecuteReader()
        {
            //
            // DataReader Object の取得
            //
            if (dbType == "OLEDB")
            {
                (dbCommand as System.Data.OleDb.OleDbCommand).CommandText = dbCommandText;
                return (dbCommand as System.Data.OleDb.OleDbCommand).ExecuteReader();
            }
            else
            {
                (dbCommand as System.Data.SqlClient.SqlCommand).CommandText = dbCommandText;
                return (dbCommand as System.Data.SqlClient.SqlCommand).ExecuteReader();
            }
        }

        /// <summary>
        /// Runs dbCommandText and returns the provider's count of affected rows.
        /// </summary>
        public int ExecuteNonQuery()
        {
            if (dbType == "OLEDB")
            {
                (dbCommand as System.Data.OleDb.OleDbCommand).CommandText = dbCommandText;
                return (dbCommand as System.Data.OleDb.OleDbCommand).ExecuteNonQuery();
            }
            else
            {
                (dbCommand as System.Data.SqlClient.SqlCommand).CommandText = dbCommandText;
                return (dbCommand as System.Data.SqlClient.SqlCommand).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the table named p from dS; dS stays null until a table-style GetResultSet has
        /// run.
        /// </summary>
        public System.Data.DataTable DataTables(string p)
        {
            return dS.Tables[p];
        }

        /// <summary>
        /// For "datareader", returns the reader itself; otherwise returns the DataRow at the named
        /// table's cursor.
        /// </summary>
        public object DataResults(string ResultType)
        {
            if (ResultType.ToLower() == "datareader")
            {
                return dR;
            }

            int resultIndex = 0;
            // The scan stops one short of the last index, so when no earlier entry matches,
            // resultIndex ends on the last entry and that entry is used. Example: with entries A
            // and B, GetUpperBound is 1, so the loop tests only index 0; a request for B exits
            // with 1 and uses B's cursor.
            for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
            {
                if (mDataSetDim[resultIndex].Utname == ResultType)
                {
                    break;
                }
            }

            // The row index is not range checked here; after MoveNext past the end, URow equals
            // Rows.Count, so EOF should be tested before reading.
            return dS.Tables[ResultType].Rows[mDataSetDim[resultIndex].URow];
        }

        /// <summary>
        /// A reader cannot rewind, so the datareader case does nothing.
        /// </summary>
        public void MoveFirst(string p)
        {
            if (p.ToLower() == "datareader")
            {
                return;
            }
            else
            {
                int resultIndex = 0;

                for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
                {
                    if (mDataSetDim[resultIndex].Utname == p)
                    {
                        break;
                    }
                }

                // The cursor is set to 0 even for an empty table; EOF then reports true, because 0
                // < 1.
                mDataSetDim[resultIndex].URow = 0;
            }
        }

        public void MoveLast(string p)
        {
            if (p.ToLower() == "datareader")
            {
                return;
            }
            else
            {
                int resultIndex = 0;

                for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
                {
                    if (mDataSetDim[resultIndex].Utname == p)
                    {
                        break;
                    }
                }

                // For an empty table this gives a cursor of -1.
                mDataSetDim[resultIndex].URow = dS.Tables[p].Rows.Count - 1;
            }
        }

        /// <summary>
        /// The count comes straight from dS.Tables[p]; a reader has no count, so "datareader"
        /// returns -1.
        /// </summary>
        public int RecordCount(string p)
        {
            if (p.ToLower() == "datareader")
            {
                return -1;
            }
            else
            {
                int resultIndex = 0;

                for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
                {
                    if (mDataSetDim[resultIndex].Utname == p)
                    {
                        break;
                    }
                }

                return dS.Tables[p].Rows.Count;
            }
        }

        public void MovePrevious(string p)
        {
            if (p.ToLower() == "datareader")
            {
                return;
            }
            else
            {
                int resultIndex = 0;

                for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
                {
                    if (mDataSetDim[resultIndex].Utname == p)
                    {
                        break;
                    }
                }

                // URow is not clamped. Stepping back from row 0 gives -1, which EOF does not flag,
                // because it tests only the upper end.
                mDataSetDim[resultIndex].URow = mDataSetDim[resultIndex].URow - 1;
            }
        }

        /// <summary>
        /// For a reader, advances one row and records in mEOF whether none is left; for a table,
        /// adds 1 to the cursor.
        /// </summary>
        public void MoveNext(string ResultType)
        {
            if (ResultType.ToLower() == "datareader")
            {
                if (dbType == "SQL")
                {
                    System.Data.SqlClient.SqlDataReader tmpdr = (System.Data.SqlClient.SqlDataReader)dR;

                    mEOF = !(tmpdr.Read());
                }
                else
                {
                    System.Data.OleDb.OleDbDataReader tmpdr = (System.Data.OleDb.OleDbDataReader)dR;

                    mEOF = !(tmpdr.Read());
                }

                return;
            }

            int resultIndex = 0;

            for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
            {
                if (mDataSetDim[resultIndex].Utname == ResultType)
                {
                    break;
                }
            }

            // Example: with 3 rows and URow 2, this makes URow 3, and EOF then returns true.
            mDataSetDim[resultIndex].URow = mDataSetDim[resultIndex].URow + 1;
        }

        /// <summary>
        /// Reader case: reads up to n rows, stopping at the first failed Read with mEOF true; an n
        /// of 0 or less reads nothing and leaves mEOF unchanged. Table case: adds n to the cursor
        /// with no range check, so a negative n moves backwards.
        /// </summary>
        public void Move(string ResultType, int n)
        {
            if (ResultType.ToLower() == "datareader")
            {
                for (int i = 0; i < n; i++)
                {
                    if (dbType == "SQL")
                    {
                        System.Data.SqlClient.SqlDataReader tmpdr = (System.Data.SqlClient.SqlDataReader)dR;
                        if (tmpdr.Read())
                        {
                            mEOF = false;
                        }
                        else
                        {
                            mEOF = true;
                            break;
                        }
                    }
                    else
                    {
                        System.Data.OleDb.OleDbDataReader tmpdr = (System.Data.OleDb.OleDbDataReader)dR;
                        if (tmpdr.Read())
                        {
                            mEOF = false;
                        }
                        else
                        {
                            mEOF = true;
                            break;
                        }
                    }
                }

                return;
            }

            int resultIndex = 0;

            for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
            {
                if (mDataSetDim[resultIndex].Utname == ResultType)
                {
                    break;
                }
            }

            mDataSetDim[resultIndex].URow = mDataSetDim[resultIndex].URow + n;
        }

        /// <summary>
        /// For a reader, returns the stored mEOF; for a table, compares the cursor with the row
        /// count.
        /// </summary>
        public bool EOF(string ResultType)
        {
            if (ResultType.ToLower() == "datareader")
            {
                return mEOF;
            }

            int resultIndex = 0;

            for (resultIndex = 0; resultIndex < mDataSetDim.GetUpperBound(0); resultIndex++)
            {
                if (mDataSetDim[resultIndex].Utname == ResultType)
                {
                    break;
                }
            }
            // True when URow is at or past the row count. Example: with 3 rows, URow 3 gives 3 <
            // 4, which is true; URow 2 gives 3 < 3, which is false.
            if (dS.Tables[ResultType].Rows.Count < mDataSetDim[resultIndex].URow + 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs sqlparam, not dbCommandText. "datareader" loads a reader into dR that is already on
        /// its first row, so the caller reads the current row before calling MoveNext. Any other
        /// ResultType fills a table of that name into dS and appends a cursor at row 0.
        /// </summary>
        public void GetResultSet(string ResultType, string sqlparam)
        {
            if (ResultType.ToLower() == "datareader")
            {
                try
                {
                    if (dbType == "OLEDB")
                    {
                        //-----------------------------------------
                        // Command の設定
                        (dbCommand as System.Data.OleDb.OleDbCommand).CommandText = sqlparam;
                        // Any existing dR is overwritten without being closed. On a single
                        // connection, an open reader can make this ExecuteReader fail. That
                        // failure sets mEOF = true and is rethrown to the caller.
                        var tmpdr = (dbCommand as System.Data.OleDb.OleDbCommand).ExecuteReader();
                        dR = tmpdr;

                        // The first Read happens here, so for an empty result mEOF is true at
                        // once.
                        mEOF = !(dR as System.Data.OleDb.OleDbDataReader).Read();
                    }
                    else
                    {
                        //-----------------------------------------
                        // Command の設定
                        (dbCommand as System.Data.SqlClient.SqlCommand).CommandText = sqlparam;
                        System.Data.SqlClient.SqlDataReader tmpdr = (dbCommand as System.Data.SqlClient.SqlCommand).ExecuteReader();
                        dR = tmpdr;

                        mEOF = !(dR as System.Data.SqlClient.SqlDataReader).Read();
                    }
                }
                catch (System.Exception)
                {
                    // Marks the reader as finished so that loops driven by EOF stop, then passes
                    // the exception on.
                    mEOF = true;
                    throw;
                }
            }
            else
            {
                if (dbType == "OLEDB")
                {
                    //-------------------------------
                    // Command の設定
                    (dbCommand as System.Data.OleDb.OleDbCommand).CommandText = sqlparam;
                    //-------------------------------
                    // SqlAdapter の作成
                    var dbadp = new System.Data.OleDb.OleDbDataAdapter();
                    var newdbds = new System.Data.DataSet();

                    dbadp.SelectCommand = dbCommand as System.Data.OleDb.OleDbCommand;

                    // The first table load creates dS and a one-entry mDataSetDim; later loads add
                    // to dS and grow the array by one. Loading the same name again adds a second
                    // entry with that name.
                    if (dS == null)
                    {
                        dbadp.Fill(newdbds, ResultType);
                        dS = newdbds;

                        //-----------------------------------
                        // database recordsetのvariables
                        mDataSetDim = new UData[1];
                        mDataSetDim[0].Utname = ResultType;
                        mDataSetDim[0].URow = 0;
                    }
                    else
                    {
                        dbadp.Fill(dS, ResultType);

                        //-----------------------------------
                        // database recordsetのvariables
                        System.Array.Resize(ref mDataSetDim, mDataSetDim.Length + 1);
                        mDataSetDim[mDataSetDim.Length - 1].Utname = ResultType;
                        mDataSetDim[mDataSetDim.Length - 1].URow = 0;
                    }
                    // Only the latest adapter is kept; each table load replaces dP.
                    dP = dbadp;
                }
                else
                {
                    //-------------------------------
                    // Command の設定
                    (dbCommand as System.Data.SqlClient.SqlCommand).CommandText = sqlparam;
                    //-------------------------------
                    // SqlAdapter の作成
                    System.Data.SqlClient.SqlDataAdapter dbadp = new System.Data.SqlClient.SqlDataAdapter();
                    // Same steps as the OLE DB branch, using SqlClient types.
                    System.Data.DataSet newdbds = new System.Data.DataSet();

                    dbadp.SelectCommand = dbCommand as System.Data.SqlClient.SqlCommand;

                    if (dS == null)
                    {
                        dbadp.Fill(newdbds, ResultType);
                        dS = newdbds;

                        //-----------------------------------
                        // database recordsetのvariables
                        mDataSetDim = new UData[1];
                        mDataSetDim[0].Utname = ResultType;
                        mDataSetDim[0].URow = 0;
                    }
                    else
                    {
                        dbadp.Fill(dS, ResultType);

                        //-----------------------------------
                        // database recordsetのvariables
                        System.Array.Resize(ref mDataSetDim, mDataSetDim.Length + 1);
                        mDataSetDim[mDataSetDim.Length - 1].Utname = ResultType;
                        mDataSetDim[mDataSetDim.Length - 1].URow = 0;
                    }
                    dP = dbadp;
                }
            }
        }
    }

    /// <summary>
    /// Holds a reader and a DataSet as untyped object fields, both null until a caller assigns
    /// them.
    /// </summary>
    public class UDataResult
    {
        public object DataReader = null;
        public object DataSet = null;
    }
}
