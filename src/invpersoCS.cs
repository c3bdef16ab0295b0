using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Xml;


/// <summary>
/// Static helpers that decode a 23-character code into an XML report of its fields, check those
/// fields locally and against a remote service, and keep one accepted code in a file under the
/// personal folder.
/// </summary>
public sealed class LicenseCodec
{
    public LicenseCodec()
    {
    }

    /// <summary>
    /// Passes encoded = true, so the code goes through KeyCodec.Decrypt before its fields are read.
    /// </summary>
    public static string DecodeCode(string code)
    {
        return DecodeCodeFields(code, true);
    }


    /// <summary>
    /// Only a code of exactly 23 characters is parsed. Any other length leaves version, value,
    /// machine and memory empty, and the same report is built around the empty values. The steps
    /// share one working string: per-block offset digits are read, then marked characters are
    /// removed, then the value is taken from odd positions, and the remaining text is split into
    /// machine and memory. Each step relies on the positions left by the step before it.
    /// </summary>
    public static string DecodeCodeFields(string code, bool encoded)
    {
        string result = string.Empty;
        string version = string.Empty;
        string value = string.Empty;
        string machine = string.Empty;
        string memory = string.Empty;

        if (code.Length == 23)
        {
            string text = code;
            if (encoded)
            {
                text = KeyCodec.Decrypt(code);
            }

            // The characters at 0, 6, 12 and 18 open four six-character blocks. Each is replaced
            // by its position in this string, so it becomes an offset digit for its block. A
            // character missing from the string gives IndexOf = -1, which puts '-' there and fails
            // the digit check below.
            string alphabet = AppConstants2.AppTitle;

            text = StringHelper.InsertAt(text, 0, alphabet.IndexOf(text[0]).ToString());
            text = StringHelper.InsertAt(text, 6, alphabet.IndexOf(text[6]).ToString());
            text = StringHelper.InsertAt(text, 12, alphabet.IndexOf(text[12]).ToString());
            text = StringHelper.InsertAt(text, 18, alphabet.IndexOf(text[18]).ToString());

            // Each block's digit is an offset into that block. For example, if text[6] is '2', the
            // version takes text[8]. The four picked characters form the version, in block order.
            if (char.IsNumber(text[0]) &&
               char.IsNumber(text[6]) &&
               char.IsNumber(text[12]) &&
               char.IsNumber(text[18]))
            {
                version = text[Convert.ToInt32(text[0].ToString())].ToString() +
                     text[Convert.ToInt32(text[6].ToString()) + 6].ToString() +
                     text[Convert.ToInt32(text[12].ToString()) + 12].ToString() +
                     text[Convert.ToInt32(text[18].ToString()) + 18].ToString();
            }

            // The two-character prefix is added even when the digit check failed. In that case the
            // version is only the prefix, and the range test in ValidateCode rejects it.
            version = AppInfo.ServiceAddress.Substring(0, 2) + version;

            if (char.IsNumber(text[0]) &&
                char.IsNumber(text[6]) &&
                char.IsNumber(text[12]) &&
                char.IsNumber(text[18]))
            {
                // For each block, the picked character is marked before the block's offset digit.
                // The offset is read from that digit, so marking the digit first would lose it.
                // The markers are then stripped together with the group separator.
                text = StringHelper.InsertAt(text, Convert.ToInt32(text[0].ToString()), StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, 0, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, Convert.ToInt32(text[6].ToString()) + 6, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, 6, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, Convert.ToInt32(text[12].ToString()) + 12, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, 12, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, Convert.ToInt32(text[18].ToString()) + 18, StringTable.GetText(-399813899));
                text = StringHelper.InsertAt(text, 18, StringTable.GetText(-399813899));
            }

            // The second token removed is the text that CodeGenerator inserts between
            // five-character groups, so separators do not shift the positions used below.
            text = text.Replace(StringTable.GetText(-399813899), string.Empty).Replace(StringTable.GetText(-399810382), string.Empty);

            // After stripping, the characters at odd positions 1, 3, 5, 7 and 9 make up the
            // five-character value field.
            value = string.Concat(new string[] { text[1].ToString(), 
                               text[3].ToString(), 
                               text[5].ToString(),
                               text[7].ToString(),
                               text[9].ToString()});

            // Those same odd positions are marked and removed, so the text now starts with the
            // characters that sat between them.
            text = StringHelper.InsertAt(text, 1, StringTable.GetText(-399813899));
            text = StringHelper.InsertAt(text, 3, StringTable.GetText(-399813899));
            text = StringHelper.InsertAt(text, 5, StringTable.GetText(-399813899));
            text = StringHelper.InsertAt(text, 7, StringTable.GetText(-399813899));
            text = StringHelper.InsertAt(text, 9, StringTable.GetText(-399813899));

            text = text.Replace(StringTable.GetText(-399813899), string.Empty);

            // The first five remaining characters hold the machine field and the next two hold
            // memory.
            machine = text.Substring(0, 5);

            // Every machine character found in this StringTable set is marked and dropped. What
            // remains is read as hexadecimal and stored as decimal: for example, "A1F" becomes
            // "2591". If nothing remains, int.Parse throws a FormatException.
            for (int index = 0; index <= machine.Length - 1; index++)
            {
                if (StringTable.GetText(-399937699).IndexOf(machine[index].ToString()) > -1)
                {
                    machine = machine.Replace(machine[index].ToString(), StringTable.GetText(-399813899));
                }
            }

            machine = machine.Replace(StringTable.GetText(-399813899), string.Empty);
            machine = int.Parse(machine, NumberStyles.HexNumber).ToString();
            memory = text.Substring(5, 2);
        }

        // The four fields are wrapped in StringTable fragments in the order version, value,
        // machine, memory. ReadCodeValue and IsValidLicense load this text as XML.
        result = StringTable.GetText(-399937754) + version + StringTable.GetText(-399937629) + value + StringTable.GetText(-399937761) + machine + StringTable.GetText(-399938306) + memory + StringTable.GetText(-399938339);

        return result;
    }

    /// <summary>
    /// Decodes the code, loads the result as XML, and returns the element found at a fixed prefix
    /// plus field. If the root lookup returns null, the result is an empty string.
    /// </summary>
    public static string ReadCodeValue(string code, string field, bool encoded)
    {
        string result = string.Empty;


        string decoded = DecodeCodeFields(code, encoded);
        XmlDocument document = new XmlDocument();
        document.Load(new XmlTextReader(new StringReader(decoded)));

        if (XmlHelper.GetChildNames(document, StringTable.GetText(-399938398)) != null)
        {
            result = XmlHelper.GetValue(document, StringTable.GetText(-399938381) + field);
        }

        return result;
    }
    /// <summary>
    /// Compares two fields from the decoded code with two fields from this host's descriptor. The
    /// code is valid only when all four values are non-empty and both pairs are equal.
    /// </summary>
    public static bool IsValidLicense(string code)
    {
        bool valid = false;
        // The host descriptor must be XML text, because it is loaded into the same document below.
        string host = HostIdentity.hgg(HostIdentity.GetHostId());
        string decoded = DecodeCode(code);


        string codeVersion = string.Empty;
        string codeValue = string.Empty;
        string hostVersion = string.Empty;
        string hostValue = string.Empty;

        // The same XmlDocument is reused. The second Load replaces the decoded code's content with
        // the host descriptor.
        XmlDocument document = new XmlDocument();
        document.Load(new XmlTextReader(new StringReader(decoded)));
        if (XmlHelper.GetChildNames(document, StringTable.GetText(-399938398)) != null)
        {
            codeVersion = XmlHelper.GetValue(document, StringTable.GetText(-399938409));
            codeValue = XmlHelper.GetValue(document, StringTable.GetText(-399938448));

            XmlHelper.GetValue(document, StringTable.GetText(-399938514));
            XmlHelper.GetValue(document, StringTable.GetText(-399938556));
        }

        // this machine
        document.Load(new XmlTextReader(new StringReader(host)));
        if (XmlHelper.GetChildNames(document, StringTable.GetText(-399938398)) != null)
        {
            hostVersion = XmlHelper.GetValue(document, StringTable.GetText(-399938074));
            hostValue = XmlHelper.GetValue(document, StringTable.GetText(-399938109));
        }

        if (codeVersion != string.Empty &&
            hostVersion != string.Empty &&
            codeValue != string.Empty &&
            hostValue != string.Empty &&
            codeVersion == hostVersion &&
            codeValue == hostValue)
        {
            valid = true;
        }

        return valid;
    }
    /// <summary>
    /// Runs local range checks on the decoded fields, then a remote check when the network probe
    /// succeeds. If any check fails while online outside a development build, it sends a diagnostic
    /// request. The result is true only when every flag is true.
    /// </summary>
    public static bool ValidateCode(string code, bool encoded)
    {
        bool valid = true;
        string codeReport = string.Empty;
        string machineReport = string.Empty;
        string serialReport = string.Empty;
        string limitReport = string.Empty;

        bool lengthOk = false;
        bool versionOk = false;
        bool machineOk = false;
        bool valueOk = false;
        bool memoryOk = false;
        bool remoteOk = false;

        if (code.Length == 23)
        {
            lengthOk = true;
        }

        string versionText = string.Empty;
        string machineText = string.Empty;
        string valueText = string.Empty;
        string memoryText = string.Empty;

        // When the length check fails, every other flag stays false and the field texts stay
        // empty.
        if (lengthOk)
        {
            versionText = ReadCodeValue(code, StringTable.GetText(-399938119), encoded);
            machineText = ReadCodeValue(code, StringTable.GetText(-399938161), encoded);
            valueText = ReadCodeValue(code, StringTable.GetText(-399938146), encoded);
            memoryText = ReadCodeValue(code, StringTable.GetText(-399938199), encoded);

            // The version must parse as an integer from 100095 up to 122455. For example, 102000
            // passes and 122456 fails.
            if (StringHelper.IsInteger(versionText))
            {
                var versionNumber = Convert.ToInt32(versionText);
                if (versionNumber >= 100095 &&
                    versionNumber < 122456)
                {
                    versionOk = true;
                }
            }

            // The machine field is decimal text produced by the hex conversion. Five characters
            // therefore means 10000 to 99999, which is hex 2710 to 1869F.
            if (machineText.Length == 5)
            {
                machineOk = true;
            }

            // -1 stays the value only when parsing fails. In that case valueOk is false and the
            // remote check is skipped.
            int valueNumber = -1;
            if (StringHelper.IsInteger(valueText))
            {
                valueNumber = Convert.ToInt32(valueText);
                if (valueNumber >= 5 && valueNumber < 19000)
                {
                    valueOk = true;
                }
            }

            int memoryNumber = -1;
            if (StringHelper.IsInteger(memoryText))
            {
                memoryNumber = Convert.ToInt32(memoryText);
                // Memory only has to be an integer; no range is enforced here.
                memoryOk = true;
            }

            // The remote check runs only when the network probe succeeds and all local checks
            // pass. Otherwise remoteOk is set to true, so being offline never fails a code by
            // itself.
            if (NetworkProbe.CheckStatusOk() && versionOk != false && machineOk != false && valueOk != false && memoryOk != false)
            {
                remoteOk = QueryRemoteCode(code,
                          versionText,
                          valueNumber,
                          memoryNumber,
                          ref codeReport, ref machineReport, ref serialReport, ref limitReport);
            }
            else
            {
                remoteOk = true;
            }
        }

        if (lengthOk == false || versionOk == false || machineOk == false || valueOk == false || memoryOk == false || remoteOk == false)
        {
            valid = false;
        }

        // This runs only after a failed validation, with the network available, outside a
        // development build. The request query carries application paths and settings, user and
        // machine names, OS and runtime details, host addresses, the decrypted host id, the code,
        // every check flag with its field text, and the four remote reports. The fetch result is
        // not used.
        if (NetworkProbe.CheckStatusOk() && valid == false && BuildHelper.IsDevelopmentBuild() == false)
        {
            WebFetcher.Fetch(StringTable.GetText(-399938180) +
                    AppInfo.ServiceAddress + StringTable.GetText(-399799260) +
                    AppInfo.ProductName + StringTable.GetText(-399799241) +
                    AppInfo.Title + StringTable.GetText(-399799294) +
                    AppInfo.dataFolder + StringTable.GetText(-399798806) +
                    AppInfo.DatabaseFileName + StringTable.GetText(-399798839) +
                    AppInfo.ProductFolder + StringTable.GetText(-399798821) +
                    AppInfo.GetProductVersion() + StringTable.GetText(-399798873) +
                    AppInfo.cil + StringTable.GetText(-399798899) +
                    AppInfo.cim + StringTable.GetText(-399798888) +
                    AppInfo.cin + StringTable.GetText(-399798940) +
                    AppInfo.Edition.ToString() + StringTable.GetText(-399798928) +
                    PathService.GetFolderWithSubfolders() + StringTable.GetText(-399798945) +
                    PathService.GetAppDirectory() + StringTable.GetText(-399938272) +
                    UsageTracker.GetLaunchCount().ToString() + StringTable.GetText(-399798998) +
                    Environment.UserName + StringTable.GetText(-399798987) +
                    Environment.MachineName + StringTable.GetText(-399799039) +
                    Environment.OSVersion.VersionString + StringTable.GetText(-399799021) +
                    Environment.ProcessorCount.ToString() + StringTable.GetText(-399801608) +
                    Environment.Version.ToString() + StringTable.GetText(-399801659) +
                    ArrayHelper.JoinLines(NetworkProbe.ResolveHostAddresses(string.Empty)) + StringTable.GetText(-399938253) +
                    KeyCodec.Decrypt(HostIdentity.GetHostId()) + StringTable.GetText(-399938300) +
                    code + StringTable.GetText(-399938279) +
                    CommonLib.WinForm.StatusText + StringTable.GetText(-399940890) +
                    StringHelper.ReplaceCharsWithToken(string.Empty) + StringTable.GetText(-399940913) +
                    CommonLib.WinForm.BackgroundColor.ToString() + StringTable.GetText(-399940906) +
                    DialogHelper3.DefaultCaption + StringTable.GetText(-399940932) +
                    DatabaseHelper.SqlHelpers.ilf(string.Empty).ToString() + StringTable.GetText(-399940988) +
                    lengthOk.ToString() + StringTable.GetText(-399940976) +
                    versionOk.ToString() + StringTable.GetText(-399940993) +
                    machineOk.ToString() + StringTable.GetText(-399941049) +
                    valueOk.ToString() + StringTable.GetText(-399941073) +
                    memoryOk.ToString() + StringTable.GetText(-399941061) +
                    remoteOk.ToString() + StringTable.GetText(-399941113) +
                    versionText + StringTable.GetText(-399940626) +
                    versionOk.ToString() + StringTable.GetText(-399940639) +
                    machineText + StringTable.GetText(-399940626) +
                    machineOk.ToString() + StringTable.GetText(-399940668) +
                    valueText + StringTable.GetText(-399940626) +
                    valueOk.ToString() + StringTable.GetText(-399940693) +
                    memoryText + StringTable.GetText(-399940626) +
                    memoryOk.ToString() + StringTable.GetText(-399940686) +
                    codeReport + StringTable.GetText(-399940706) +
                    machineReport + StringTable.GetText(-399940762) +
                    serialReport + StringTable.GetText(-399940789) +
                    limitReport + StringTable.GetText(-399940784) +
                    LicenseCheck.CanRun().ToString() + StringTable.GetText(-399940851) +
                    IsValidLicense(ResolutionCatalog.Label).ToString() + StringTable.GetText(-399940837) +
                    DateTime.Now.ToString() + StringTable.GetText(-399941398) +
                    TimeZoneInfo.Local.StandardName + StringTable.GetText(-399801692) +
                    AppInfo.cis);
        }

        return valid;
    }

    /// <summary>
    /// Sends the code with its version, value and memory, then compares the fields returned. The
    /// four report strings are always filled for the caller's diagnostics, even when the service
    /// returns nothing.
    /// </summary>
    public static bool QueryRemoteCode(string code, string version, int value, int memory, ref string codeReport, ref string machineReport, ref string serialReport, ref string limitReport)
    {
        bool result = true;

        string response = WebFetcher.Fetch(StringTable.GetText(-399941387) + code + StringTable.GetText(-399941465) + version + StringTable.GetText(-399941447) + value + StringTable.GetText(-399941453) + memory);

        string pcode = string.Empty;
        string sid = string.Empty;
        string lc = string.Empty;
        string mc = string.Empty;

        // An empty or whitespace response leaves all four fields empty, so the value comparison
        // fails and the method returns false.
        if (response.Trim() != string.Empty)
        {
            XmlDocument document = new XmlDocument();
            XmlTextReader reader = new XmlTextReader(new StringReader(response));
            // With XmlResolver set to null, the reader does not fetch external resources named in
            // the response.
            reader.XmlResolver = null;
            document.Load(reader);
            if (XmlHelper.GetChildNames(document, StringTable.GetText(-399805738)) != null)
            {
                pcode = XmlHelper.GetValue(document, StringTable.GetText(-399941499));
                sid = XmlHelper.GetValue(document, StringTable.GetText(-399941505));
                lc = XmlHelper.GetValue(document, StringTable.GetText(-399941545));
                mc = XmlHelper.GetValue(document, StringTable.GetText(-399941618));
            }
        }

        bool valueMatches = false;
        if (value.ToString() == pcode)
        {
            valueMatches = true;
        }

        bool versionMatches = false;
        if (mc == version)
        {
            versionMatches = true;
        }

        bool serialMatches = false;
        // This check passes only when sid and pcode both equal the value text.
        if (sid == value.ToString() && pcode == sid)
        {
            serialMatches = true;
        }

        bool limitMatches = false;
        // The limit is the position of the returned lc text among the known tokens, and it must
        // equal the decoded memory field.
        var limit = StringHelper.IndexOfKnownToken(lc);
        if (limit == memory)
        {
            limitMatches = true;
        }

        codeReport = pcode + StringTable.GetText(-399940626) + valueMatches.ToString() + StringTable.GetText(-399817672);
        machineReport = version + StringTable.GetText(-399813939) + mc + StringTable.GetText(-399940626) + versionMatches.ToString() + StringTable.GetText(-399817672);
        serialReport = value + StringTable.GetText(-399813939) + sid + StringTable.GetText(-399813939) + pcode + StringTable.GetText(-399940626) + serialMatches.ToString() + StringTable.GetText(-399817672);
        limitReport = memory + StringTable.GetText(-399813939) + limit.ToString() + StringTable.GetText(-399940626) + limitMatches.ToString() + StringTable.GetText(-399817672);

        if (valueMatches == false ||
            versionMatches == false ||
            serialMatches == false ||
            limitMatches == false)
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// The code counts as active when the service returns a non-empty integer for the same element
    /// that QueryRemoteCode reads as pcode. An empty response gives false.
    /// </summary>
    public static bool IsCodeActive(string code)
    {
        bool active = false;

        string response = WebFetcher.Fetch(StringTable.GetText(-399941123) + code);

        string pcode = string.Empty;
        if (response.Trim() != string.Empty)
        {
            XmlDocument document = new XmlDocument();
            XmlTextReader reader = new XmlTextReader(new StringReader(response));
            reader.XmlResolver = null;
            document.Load(reader);
            if (XmlHelper.GetChildNames(document, StringTable.GetText(-399805738)) != null)
            {
                pcode = XmlHelper.GetValue(document, StringTable.GetText(-399941499));
            }
        }

        if (pcode != string.Empty &&
            StringHelper.IsInteger(pcode))
        {
            active = true;
        }

        return active;
    }

    /// <summary>
    /// Acts only when no key is loaded or the loaded key fails IsValidLicense. In that branch, the
    /// code is added only if it passes. The file call runs even when the code is rejected, and it
    /// uses the same path that LoadSavedCode reads and DeleteSavedCode removes.
    /// </summary>
    public static void SaveCode(string code)
    {
        LineFile file = new LineFile();
        string saved = LicenseCheck.LoadKey();

        if (saved.Length <= 0 || !IsValidLicense(saved))
        {
            if (IsValidLicense(code))
            {
                file.fis.Add(code);
                // Sets ResolutionCatalog.Label to the accepted code. ValidateCode's diagnostic
                // request checks this label with IsValidLicense.
                ResolutionCatalog.Label = code;
            }

            file.fiv(PathService.GetPersonalFolder() + StringTable.GetText(-399941207), System.Text.Encoding.UTF8);
        }

        file.Dispose();
    }

    /// <summary>
    /// Returns the first entry that pja loads from the saved-code path, or an empty string when
    /// there is none.
    /// </summary>
    public static string LoadSavedCode()
    {
        string code = string.Empty;

        LineFile file = new LineFile();
        file.pja(PathService.GetPersonalFolder() + StringTable.GetText(-399941207));
        if (file.fis.Count > 0)
        {
            code = file.fis[0];
        }

        file.Dispose();

        return code;
    }

    /// <summary>
    /// Removes the saved-code file if it exists. Nothing happens when the file is absent.
    /// </summary>
    public static void DeleteSavedCode()
    {
        string path = PathService.GetPersonalFolder() + StringTable.GetText(-399941207);
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// Expects a code of at least 25 characters whose characters at 6, 12, 18 and 24 are digits.
    /// Convert.ToInt32 throws on a non-digit, and a large offset can index past the end. Each digit
    /// is an offset to a picked character, and both are written into a template key in blocks
    /// starting at 0, 6, 12 and 18. For example, with code[6] = '3', the '3' is placed at key
    /// position 0 and code[9] at position 3. Finally, '*' is replaced by 'X'.
    /// </summary>
    public static string BuildCodeKey(string code)
    {
        string result = string.Empty;
        string key = StringTable.GetText(-399941192);

        string[] picked;
        string[] offsets = new string[] { code[6].ToString(),
                                     code[12].ToString(),
                                     code[18].ToString(),
                                     code[24].ToString()};
        picked = new string[] { code[6 + Convert.ToInt32(offsets[0])].ToString(),
                            code[12 + Convert.ToInt32(offsets[1])].ToString(),
                            code[18 + Convert.ToInt32(offsets[2])].ToString(),
                            code[24 + Convert.ToInt32(offsets[3])].ToString()};

        for (int block = 1; block <= 4; block++)
        {
            int start = (block - 1) * 6;
            int offset = Convert.ToInt32(offsets[block - 1]);
            key = StringHelper.InsertAt(key, start, offsets[block - 1]);
            key = StringHelper.InsertAt(key, start + offset, picked[block - 1]);
        }
        result = key.Replace('*', 'X');

        return result;
    }
}


/// <summary>
/// Builds 25-character random codes in five groups of five, joined by the separator that
/// DecodeCodeFields strips. The random values come from a cryptographic generator through
/// NextNumber.
/// </summary>
public sealed class CodeGenerator
{

    public CodeGenerator()
    {
    }

    public static string GenerateDigitCode()
    {
        string code = string.Empty;
        int count = 0;
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            for (int position = 1; position <= 25; position++)
            {
                count++;
                code = code + NextNumber(random, 0, 9).ToString();
                // A separator follows every fifth character except the last, which gives 25
                // characters and 4 separators.
                if (count == 5 && position != 25)
                {
                    count = 0;
                    code = code + StringTable.GetText(-399810382);
                }
            }
        }
        return code;
    }

    public static string GenerateMixedCode()
    {
        string code = string.Empty;
        string letters = StringTable.GetText(-399937694);
        int count = 0;
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            for (int position = 1; position <= 25; position++)
            {
                count++;
                // NextNumber returns 0 to 24. Values under 10 are written as digits, and 10 to 24
                // index into the letters string, so only its positions 10 to 24 are used.
                int number = NextNumber(random, 0, 25);
                if (number < 10)
                {
                    code = code + number.ToString();
                }
                else
                {
                    code = code + letters[number].ToString();
                }


                if (count == 5 && position != 25)
                {
                    count = 0;
                    code = code + StringTable.GetText(-399810382);
                }
            }
        }
        return code;
    }

    /// <summary>
    /// Reads four random bytes as an unsigned integer, then reduces it modulo (maxValue - minValue)
    /// and adds minValue. The upper bound is exclusive. For example, with the range 0 to 25, the
    /// number 1000 gives 1000 % 25 = 0.
    /// </summary>
    private static int NextNumber(RandomNumberGenerator random, int minValue, int maxValue)
    {
        byte[] buffer = new byte[4];
        random.GetBytes(buffer);
        uint number = BitConverter.ToUInt32(buffer, 0);
        return minValue + (int)(number % (uint)(maxValue - minValue));
    }
}
