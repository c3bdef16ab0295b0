/*
 * Manages records in the app_sqlite_tables table, each identified by a table_id, plus the files
 * and related rows tied to them. Readers such as GetSettingText, GetFlag and GetDisplayName fetch
 * one column through DatabaseHelper.SqlHelpers.dbValue and fall back to empty, false or -1 when it
 * holds null or DBNull. LoadMenuItems builds one menu entry per record and stores the table_id as
 * the entry's Name, which ToggleMenuItem parses back. PublishReport clears out a record: it can
 * first export a backup, then clears its items, attachments, files and rows in every table listed
 * in TableNames. PublishReport must call LoadTableNames before it loops over TableNames.
 */
using System;
using System.Windows.Forms;

using System.Data.SQLite;


public sealed class ImportService
    {
	    /// <summary>
	    /// Stays null until LoadTableNames runs, which replaces it with a fresh 24-entry array each
	    /// time.
	    /// </summary>
	    public static String[] TableNames;

	    public static string GetFilePrefix()
	    {
		    // PublishReport uses this text as the file-name prefix when it deletes a record's data
		    // file.
		    return StringTable.GetText(-399784308);
	    }
	    
	    /// <summary>
	    /// PublishReport passes this 0 as the first of five indices to ProcessItems and
	    /// PurgeAttachment.
	    /// </summary>
	    public static int GetDefaultIndex()
	    {
		    return 0;
	    }

	    /// <summary>
	    /// If the record has a stored value in table_password, it is compared with the dialog's
	    /// answer, and PendingId is set only on an exact match. With no stored value, PendingId is
	    /// set without any prompt. Returns whether PendingId was set.
	    /// </summary>
	    public static bool TrySetCurrent(int tableId)
	    {
		    bool retorno = false;

		    String cmd = GetDisplayName(tableId);
		    if (cmd != string.Empty)
		    {
			    if (cmd == Dialogs.LookupDialog.PromptForChoice(tableId))
			    {
				    AppConfig.PendingId = tableId;
				    retorno = true;

			    }
			    else
			    {
				    // On a mismatch PendingId keeps its old value and the method returns false.
				    MessageBox.Show ("Senha incorreta!","Senha",MessageBoxButtons.OK ,MessageBoxIcon.Error );
			    }
		    }
		    else
		    {
			    AppConfig.PendingId = tableId;
			    retorno = true;
		    }
		    return retorno;
	    }
	    
	    /// <summary>
	    /// Returns the argument unchanged.
	    /// </summary>
	    public static String PassThrough(String string_password)
	    {
		    String password = string_password;
		    return password;
	    }

	    /// <summary>
	    /// Ignores tableId and always returns an empty string.
	    /// </summary>
	    public static string GetEmptyText(int tableId)
	    {
		    string retorno = string.Empty;
		    return retorno;
	    }
	    
	    /// <summary>
	    /// Reads the column that LoadMenuItems also uses as the menu text. Returns empty when the
	    /// value is null or DBNull.
	    /// </summary>
	    public static string GetSettingText(int tableId)
	    {
		    string retorno = string.Empty;

		    object s = DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", StringTable.GetText(-399814215), tableId);
		    if (s != DBNull.Value && s != null)
		    {
			    retorno = s.ToString();
		    }
		    
		    return retorno;
	    }


	    /// <summary>
	    /// Returns -1 when the query yields null or DBNull. Otherwise the result is converted with
	    /// Convert.ToInt32, which throws if it is not numeric.
	    /// </summary>
	    public static int GetLastId()
	    {
		    int table_id = -1;

		    object @object = DatabaseHelper.QueryRunner.dbExecute(StringTable.GetText(-399784336)
			    , StringTable.GetText(-399784363)
			    , string.Empty
			    , string.Empty);

		    if (@object != DBNull.Value && @object != null)
		    {
			    table_id = Convert.ToInt32(@object);
		    }
		    return table_id;
	    }
	    
	    /// <summary>
	    /// Gets the id first, then writes each column of that id in turn. Both timestamps are set
	    /// to the current time, and the last two columns are set to null and to empty.
	    /// </summary>
	    public static int CreateDefaultRecord()
	    {
		    int tableId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399784363));
		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", "table_insert", tableId, DateTime.Now);
		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", "table_modif", tableId, DateTime.Now);
		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", StringTable.GetText(-399814215), tableId, StringTable.GetText(-399784412));
		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", StringTable.GetText(-399823477), tableId, null);
		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", StringTable.GetText(-399823517), tableId, string.Empty);
		    return tableId;
	    }

	    /// <summary>
	    /// Returns the current row count, not an id taken from any row.
	    /// </summary>
	    public static int GetNextId()
	    {
		    return DatabaseHelper.DbQueries.CountTableRows("app_sqlite_tables");
	    }
	    
	    /// <summary>
	    /// Returns the decrypted stored value, or empty when the column is null or DBNull.
	    /// TrySetCurrent treats that empty result as "no prompt needed".
	    /// </summary>
	    public static string GetDisplayName(int tableId)
	    {
		    string retorno = string.Empty;
		    object @object = DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", "table_password", tableId);
		    if (@object != DBNull.Value && @object != null && @object != (object)string.Empty)
		    {
			    retorno = KeyCodec.Decrypt(@object.ToString());
		    }
		    return retorno;
	    }
	    
	    /// <summary>
	    /// Convert.ToBoolean turns a stored 1 or "True" into true. Null or DBNull gives false.
	    /// </summary>
	    public static bool GetFlag(int tableId)
	    {
		    bool retorno = false;
		    object @object = DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", "table_opend", tableId);
		    if (@object != DBNull.Value && @object != null)
		    {
			    retorno = Convert.ToBoolean(@object);
		    }
		    return retorno;
	    }
	    
	    /// <summary>
	    /// Same query as GetLastId plus a third argument. It also yields -1 when no value comes
	    /// back.
	    /// </summary>
	    public static int GetCurrentId()
	    {
		    int retorno = -1;

		    object object_5 = DatabaseHelper.QueryRunner.dbExecute(StringTable.GetText(-399784336)
			    , StringTable.GetText(-399784363)
			    , StringTable.GetText(-399784394)
			    , string.Empty);

		    if (object_5 != DBNull.Value && object_5 != null)
		    {
			    retorno = Convert.ToInt32(object_5);
		    }
		    return retorno;
	    }
	    
	    /// <summary>
	    /// The sender's Name must be a numeric table_id, as LoadMenuItems sets it, or
	    /// Convert.ToInt32 throws. The flag is read before the command runs, so the write stores
	    /// the negation of the earlier value. For example, stored true is written back as false.
	    /// </summary>
	    public static void ToggleMenuItem(object sender)
	    {
		    int tableId = Convert.ToInt32(((ToolStripMenuItem)sender).Name);
		    bool checkBox = GetFlag(tableId);
		    DatabaseHelper.QueryRunner.dbExecute(StringTable.GetText(-399784428));

		    DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", "table_opend", tableId, !checkBox);
	    }
	    
	    public static void LoadMenuItems(ToolStripMenuItem menuItem, EventHandler @event)
	    {
		    // Clearing first keeps repeated calls from duplicating entries.
		    menuItem.DropDownItems.Clear();
		    ToolStripMenuItem toolStripItem;
		    SQLiteCommand selectInpecoes = new SQLiteCommand();
		    selectInpecoes.Connection = DatabaseHelper.ConnectionHolder.Connection;

		    try
		    {
			    selectInpecoes.CommandText = " SELECT * FROM app_sqlite_tables ORDER BY app_sqlite_tables.table_name ";
			    SQLiteDataReader dr= selectInpecoes.ExecuteReader();
			    while (dr.Read())
			    {
				    // The fourth constructor argument is the item's Name, so each entry carries
				    // its table_id for ToggleMenuItem.
				    toolStripItem = new ToolStripMenuItem(dr[StringTable.GetText(-399814215)].ToString(), null, null, dr["table_id"].ToString());

				    // A null table_opend leaves the entry unchecked.
				    if (dr["table_opend"]!= DBNull.Value)
				    {
					    toolStripItem.Checked = Convert.ToBoolean(dr["table_opend"]);
				    }
				    else
				    {
					    toolStripItem.Checked = false;
				    }

				    toolStripItem.Click += new EventHandler(@event);
				    menuItem.DropDownItems.Add(toolStripItem);
			    }
			    dr.Dispose();
			    selectInpecoes.Dispose();
		    }
		    catch (Exception ex)
		    {
			    // Any failure in the query or while reading rows is reported in a message box and
			    // not rethrown.
			    MessageBox.Show("Erro : " + ex.Message);
		    }
	    }
	    
	    /// <summary>
	    /// Despite the name, this deletes files: one per record returned for the given table and
	    /// id. Each path is the data path plus the prefix, the record's table_id and a fixed
	    /// suffix.
	    /// </summary>
	    public static void WriteRecordsToFile(string filePrefix, string tabelaNome, int tableId)
	    {
		    DatabaseHelper.TableSession mmdQueryEC = new DatabaseHelper.TableSession(StringTable.GetText(-399784040) + tabelaNome + StringTable.GetText(-399784090) + tableId.ToString());
		    mmdQueryEC.dbRecordsList();
		    if (!mmdQueryEC.dbEof())
		    {
			    // The do/while runs at least once after the dbEof check. It advances and repeats
			    // until IsLoaded becomes true.
			    do
			    {
				    FileUtilities.DeleteFile(AppPaths.GetDataPath() + filePrefix + mmdQueryEC.getFieldValue("table_id").ToString() + StringTable.GetText(-399805903));
				    mmdQueryEC.dbRecordsListNext();
			    }
			    while (!mmdQueryEC.IsLoaded);
			
		    }
		    mmdQueryEC.dbRelease();
		    mmdQueryEC.Dispose();

	    }

	    public static void LoadTableNames()
	    {
		    TableNames = new string[]
		    {
			    StringTable.GetText(-399784116),
			    StringTable.GetText(-399784097),
			    StringTable.GetText(-399784145),
			    StringTable.GetText(-399784136),
			    StringTable.GetText(-399784182),
			    StringTable.GetText(-399784174),
			    StringTable.GetText(-399784715),
			    StringTable.GetText(-399784737),
			    StringTable.GetText(-399784796),
			    StringTable.GetText(-399784817),
			    StringTable.GetText(-399784811),
			    StringTable.GetText(-399816903),
			    StringTable.GetText(-399784835),
			    StringTable.GetText(-399816876),
			    StringTable.GetText(-399784890),
			    StringTable.GetText(-399810394),
			    StringTable.GetText(-399831724),
			    StringTable.GetText(-399784917),
			    StringTable.GetText(-399784903),
			    StringTable.GetText(-399819440),
			    StringTable.GetText(-399784946),
			    StringTable.GetText(-399784929),
			    StringTable.GetText(-399784942),
			    StringTable.GetText(-399784452)
		    };
	    }

	    public static string GetEmptyLabel(int tableId)
	    {
		    string retorno = string.Empty;
		    return retorno;
	    }
	    
	    public static void ShowReport(int tableId)
	    {
		    PublishReport(tableId, true);
	    }

	    /// <summary>
	    /// When agendarBackup is true, a backup is written before anything is removed. The steps
	    /// then run in a fixed order: items and attachments for five indices, files for four
	    /// tables, the record's own row, the rows in every listed table, and finally the record's
	    /// data file.
	    /// </summary>
	    public static void PublishReport(int tableId, bool agendarBackup)
	    {
		    if (agendarBackup)
		    {
			    String fileName = AppPaths.GetRootPath() + StringTable.GetText(-399784461);
			    DirectoryHelper.EnsureDirectoryExists(fileName);
			    // The name is the mapped product name in upper case with spaces turned into
			    // underscores, followed by the date and the time. For example, a mapped name "my
			    // app" becomes "MY_APP". Date and time separators are replaced so they cannot end
			    // up in the file name.
			    fileName = fileName
				    + StringHelper.ApplyCharMap(AppInfo.ProductName).ToUpper().Replace(' ', '_')
				    + StringTable.GetText(-399812323)
				    + DateTime.Now.ToString(StringTable.GetText(-399803441)).Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, StringTable.GetText(-399806074))
				    + StringTable.GetText(-399806074)
				    + DateTime.Now.ToString(StringTable.GetText(-399784512)).Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator, StringTable.GetText(-399806074))
				    + StringTable.GetText(-399812334);
			    MessageBox.Show("Foi criado um novo Backup do ficheiro atual em :\n" + fileName, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
			    ArchiveDialogs.ExportArchiveWithOptions(fileName, false);
		    }
		    
		    PhotoGallery.ProcessItems(tableId, GetDefaultIndex());
		    PhotoGallery.ProcessItems(tableId, DialogHelper.GetMaxAttempts());
		    PhotoGallery.ProcessItems(tableId, DialogHelper5.GetDefaultCode());
		    PhotoGallery.ProcessItems(tableId, DialogService.GetSlotCount());
		    PhotoGallery.ProcessItems(tableId, ReportMailer.GetDefaultCount());
		    AttachmentPanel.PurgeAttachment(tableId, GetDefaultIndex());
		    AttachmentPanel.PurgeAttachment(tableId, DialogHelper.GetMaxAttempts());
		    AttachmentPanel.PurgeAttachment(tableId, DialogHelper5.GetDefaultCode());
		    AttachmentPanel.PurgeAttachment(tableId, DialogService.GetSlotCount());
		    AttachmentPanel.PurgeAttachment(tableId, ReportMailer.GetDefaultCount());
		    // These run before the per-table commands below, while the rows they enumerate still
		    // exist. The same table texts also appear in TableNames.
		    WriteRecordsToFile(DialogHelper.GetAppTag(), StringTable.GetText(-399784929), tableId);
		    WriteRecordsToFile(DialogHelper5.GetDefaultName(), StringTable.GetText(-399784917), tableId);
		    WriteRecordsToFile(DialogService.GetAppTitle(), StringTable.GetText(-399784903), tableId);
		    WriteRecordsToFile(ReportMailer.GetLabel(), StringTable.GetText(-399819440), tableId);
		    // Fills TableNames, which would otherwise be null and make the foreach throw.
		    LoadTableNames();
		    DatabaseHelper.QueryRunner.dbExecute("app_sqlite_tables", tableId);
		    foreach (string tabelaNome in TableNames)
		    {
			    DatabaseHelper.QueryRunner.dbExecute(tabelaNome, StringTable.GetText(-399787285) + tableId.ToString());
		    }
		    FileUtilities.DeleteFile(AppPaths.GetDataPath() + GetFilePrefix() + tableId.ToString() + StringTable.GetText(-399805903));
	    }

	    /// <summary>
	    /// NamedItem pairs a table_id with a name. ToString returns the name, so list controls
	    /// display the name while the id travels with the item.
	    /// </summary>
	    public sealed class ItemCollections
		{
			public struct NamedItem
			{
				public int tableId;
				public string tableName;
		
				public NamedItem(int tableId, string tableName)
				{
					this.tableId = tableId;
					this.tableName = tableName;
				}

				public override string ToString()
				{
				return tableName;
				}
			}
		}

    }
