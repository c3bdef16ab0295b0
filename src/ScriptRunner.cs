/*
 * Interprets a script file line by line. Lines can run a command between braces against the
 * database, show a message, export an archive or drive a progress form. Condition functions switch
 * an execute flag, and while it is off later lines are skipped until a resume line turns it back
 * on. Each attempted database command is appended, with a timestamp and an outcome comment, to a
 * log file that is loaded before the run and saved after it. RunAndDeleteScript runs a script
 * beside the executable, then runs and deletes a second script in the default folder if one
 * exists.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

public sealed class ScriptRunner
{
    /// <summary>
    /// Returns the text between the first '{' and the first '}', for example "x {abc} y" gives
    /// "abc". It returns an empty string when either brace is missing. If the '}' comes before the
    /// '{', Substring gets a negative length and throws.
    /// </summary>
    public static string ExtractBraces(string _line)
    {
        string _name = string.Empty;
        if (_line.IndexOf('{') > -1 && _line.IndexOf('}') > -1)
        {
            int _startPos = _line.IndexOf('{') + 1;
            int _finish = _line.IndexOf('}');
            _name = _line.Substring(_startPos, _finish - _startPos);
        }
        return _name;
    }

    /// <summary>
    /// Returns the text after the first '(' up to the first '.' or, with no '.', up to the first
    /// ')'. For example "F(T.C)" gives "T" and "F(T)" gives "T". A '.' anywhere before the '('
    /// makes the length negative and Substring throws.
    /// </summary>
    public static string ExtractCallTarget(string line)
    {
        string name = string.Empty;
        if (line.IndexOf('(') > -1 && line.IndexOf(')') > -1)
        {
            int startPos = line.IndexOf('(') + 1;
            int finish = line.IndexOf('.') > -1 ? line.IndexOf('.') : line.IndexOf(')');
            name = line.Substring(startPos, finish - startPos);
        }
        return name;
    }

    /// <summary>
    /// Returns the text after the first '.' up to the first ')', so "F(T.C)" gives "C". It returns
    /// empty unless '(', '.' and ')' are all present.
    /// </summary>
    public static string ExtractCallMember(string line)
    {
        string name = string.Empty;
        if (line.IndexOf('(') > -1 && line.IndexOf('.') > -1 && line.IndexOf(')') > -1)
        {
            int startPos = line.IndexOf('.') + 1;
            int finish = line.IndexOf(')');
            name = line.Substring(startPos, finish - startPos);
        }
        return name;
    }

    /// <summary>
    /// Returns everything between the first '(' and the first ')', so "F(T.C)" gives "T.C".
    /// </summary>
    public static string ExtractCallArgument(string line)
    {
        string name = string.Empty;
        if (line.IndexOf('(') > -1 && line.IndexOf(')') > -1)
        {
            int startPos = line.IndexOf('(') + 1;
            int finish = line.IndexOf(')');
            name = line.Substring(startPos, finish - startPos);
        }
        return name;
    }

    /// <summary>
    /// When the script file is missing, nothing runs and no log is written. The two dispose calls
    /// still run.
    /// </summary>
    public static bool RunScript(string _layoutFile)
    {
        bool _result = false;
        bool _execute = true;

        ProgressForm _form = new ProgressForm();
        LineFile _layout = new LineFile();

        if (System.IO.File.Exists(_layoutFile))
        {
            // When an existing log file is loaded first, this run's entries are appended after the
            // earlier ones instead of replacing them.
            string _recoveryFolder = PathService.GetDefaultFolder() + StringTable.GetText(-399804216);
            string _recoveryFile = StringTable.GetText(-399792192);

            DirectoryHelper.EnsureDirectoryExists(_recoveryFolder);
            LineFile _upRecovery = new LineFile();

            if (System.IO.File.Exists(_recoveryFolder + _recoveryFile))
                _upRecovery.Load(_recoveryFolder + _recoveryFile, System.Text.Encoding.Default);

            _layout.Load(_layoutFile, System.Text.Encoding.Default);
            #region Foreach line of text in _layout
            foreach (string _line in _layout.Lines)
            {
                // Pumps pending window messages before each line, so the progress form and other
                // windows stay responsive during long scripts.
                Application.DoEvents();
                // While the flag is off, no line is interpreted, condition lines included. Only a
                // line whose trimmed, upper-cased text equals the resume keyword turns execution
                // back on.
                if (_execute)
                {
                    // A line whose trimmed text starts with the marker string is skipped entirely.
                    // A line where the marker appears later is still processed.
                    if (_line.Trim().IndexOf(StringTable.GetText(-399792211)) != 0)
                    {
                        #region Execute Command
                        // The line needs both the command keyword and a closing brace.
                        // ExtractBraces then takes the command text from the first brace pair.
                        if (_line.IndexOf(StringTable.GetText(-399792220)) > -1 && _line.IndexOf('}') > -1)
                        {
                            string _recoveryComment = StringTable.GetText(-399792198);
                            string _commandToExec = ExtractBraces(_line);

                            //Execute the sql command given between the braces
                            try
                            {
                                DatabaseHelper.QueryRunner.ExecuteNonQuery(_commandToExec);
                            }
                            catch (Exception ex)
                            {
                                // A failing command does not stop the script. Its error message
                                // replaces the default outcome comment, and the next line runs as
                                // usual.
                                _recoveryComment = StringTable.GetText(-399792251) + StringTable.GetText(-399792227) + ex.Message + StringTable.GetText(-399817357);
                            }

                            // Every attempted command gets a log entry, whether it succeeded or
                            // failed.
                            _upRecovery.Lines.Add(DateTime.Now.ToString() + StringTable.GetText(-399792237) + _commandToExec + StringTable.GetText(-399792263) + _recoveryComment);
                        }
                        #endregion
                        #region Show Message
                        else if (_line.IndexOf(StringTable.GetText(-399792270)) > -1 && _line.IndexOf('(') > -1 && _line.IndexOf(')') > -1)
                            MessageBox.Show(ExtractCallArgument(_line));
                        #endregion
                        #region Archive Info
                        else if (_line.IndexOf(StringTable.GetText(-399792292)) > -1)
                        {
                            // The archive name is built from the upper-cased product name with
                            // spaces turned into underscores, followed by the current date and
                            // time. The date and time separators are replaced so that the name
                            // contains only characters usable in a file name.
                            string archivePath = AppPaths.GetRootPath() + StringTable.GetText(-399804216);
                            DirectoryHelper.EnsureDirectoryExists(archivePath);
                            archivePath = archivePath + StringHelper.ApplyCharMap(AppInfo.ProductName).ToUpper().Replace(' ', '_') + StringTable.GetText(-399812323) +
                                DateTime.Now.ToString(StringTable.GetText(-399803441)).Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, StringTable.GetText(-399806074)) + StringTable.GetText(-399806074) +
                                DateTime.Now.ToString(StringTable.GetText(-399784512)).Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, StringTable.GetText(-399806074)) + StringTable.GetText(-399812334);

                            // The user must dismiss this message before the export starts.
                            MessageBox.Show(StringTable.GetText(-399792340) + archivePath, StringTable.GetText(-399784700), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ArchiveDialogs.ExportArchiveCore(archivePath, false, true);
                        }
                        #endregion
                        #region Progress Updates
                        else if (_line.IndexOf(StringTable.GetText(-399792996)) > -1)
                        {
                            // The start marker reads the total from between two delimiters. A
                            // missing, non-integer or non-positive total leaves the form hidden.
                            // In that case the later step and end markers do nothing, because both
                            // check _form.Visible.
                            if (_line.IndexOf(StringTable.GetText(-399793006)) > -1)
                            {
                                int _total = 0;
                                string _value = StringHelper.SubstringBetween(_line, StringTable.GetText(-399770500), StringTable.GetText(-399804914));
                                if (StringHelper.IsInteger(_value))
                                    _total = Convert.ToInt32(_value);

                                if (_total > 0)
                                {
                                    _form.Text = StringTable.GetText(-399793025);
                                    _form.titleLabel.Visible = true;
                                    _form.messageLabel.Visible = true;
                                    _form.detailLabel.Visible = false;
                                    _form.totalPanel.Visible = true;
                                    _form.leftButton.Visible = false;
                                    _form.filePanel.Visible = false;
                                    _form.fileNameLabel.Visible = false;
                                    _form.rightButton.Visible = false;
                                    _form.totalProgressBar.Minimum = 0;
                                    _form.totalProgressBar.Maximum = _total;
                                    _form.totalProgressBar.Value = 0;
                                    _form.Show();
                                    _form.Refresh();
                                }
                            }

                            // Each step line advances the bar by one.
                            if (_line.IndexOf(StringTable.GetText(-399793069)) > -1 && _form.Visible)
                            {
                                Application.DoEvents();
                                // More steps than the declared total keep the bar full.
                                _form.totalProgressBar.Value = Math.Min(_form.totalProgressBar.Value + 1, _form.totalProgressBar.Maximum);
                                _form.Refresh();
                                Application.DoEvents();
                            }

                            // The end marker only hides the form. It is disposed after the loop.
                            if (_line.IndexOf(StringTable.GetText(-399793118)) > -1 && _form.Visible)
                                _form.Hide();
                        }
                        #endregion
                        #region Command functions
                        // This is a separate if, not part of the else-if chain above, so a line
                        // handled there is also checked here. The trimmed text before the first
                        // '(' is upper-cased and compared with each function keyword. Most
                        // functions turn execution off when a table, column or index exists, or
                        // when a column value matches a fixed string. Their counterparts turn it
                        // back on.
                        if (_line.IndexOf('(') > -1 && _line.IndexOf(')') > -1)
                        {
                            if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399793140))
                            {
                                if (DatabaseHelper.DbQueries.TableNameExists(ExtractCallTarget(_line)))
                                    _execute = false;

                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399793128))
                            {
                                if (DatabaseHelper.DbQueries.TableNameExists(ExtractCallTarget(_line)))
                                    _execute = true;
                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399792661))
                            {
                                if (DatabaseHelper.DbQueries.ColumnExists(ExtractCallTarget(_line), ExtractCallMember(_line)))
                                    _execute = false;
                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399792649))
                            {
                                if (DatabaseHelper.DbQueries.ColumnExists(ExtractCallTarget(_line), ExtractCallMember(_line)))
                                    _execute = true;
                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399792698))
                            {
                                if (DatabaseHelper.DbQueries.IndexNameExists(ExtractCallArgument(_line)))
                                    _execute = false;
                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399792686))
                            {
                                // Unlike the other conditions, this one sets the flag either way:
                                // on when the index exists, off when it does not.
                                if (DatabaseHelper.DbQueries.IndexNameExists(ExtractCallArgument(_line)))
                                    _execute = true;
                                else
                                    _execute = false;
                            }
                            else if (_line.Trim().Substring(0, _line.Trim().IndexOf('(')).ToUpper() == StringTable.GetText(-399792707))
                            {
                                if (DatabaseHelper.DbQueries.GetColumnValue(ExtractCallTarget(_line), ExtractCallMember(_line)) == StringTable.GetText(-399788047))
                                    _execute = false;
                            }
                        }
                        #endregion

                    }
                }
                else if (_line.Trim().ToUpper() == StringTable.GetText(-399792763)) _execute = true;
            }
            #endregion
            // Disposed after the loop, whether or not the progress form was ever shown.
            _form.Dispose();
            try
            {
                // A failure to save the log is caught and ignored.
                _upRecovery.Save(_recoveryFolder + _recoveryFile, System.Text.Encoding.Default);
            }
            catch (Exception) { }
        }

        _layout.Dispose();
        return _result;
    }

    /// <summary>
    /// The first script is run whether or not it exists, since RunScript checks that itself. The
    /// second file is deleted only after RunScript returns, so an exception during its run leaves
    /// it in place.
    /// </summary>
    public static bool RunAndDeleteScript()
    {
        bool _result = false;
        RunScript(PathService.GetExecutablePath() + StringTable.GetText(-399792737));
        string _recoveryFile = PathService.GetDefaultFolder() + StringTable.GetText(-399792790);

        if (System.IO.File.Exists(_recoveryFile))
        {
            RunScript(_recoveryFile);
            System.IO.File.Delete(_recoveryFile);
        }

        return _result;
    }
}
