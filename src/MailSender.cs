/*
 * Lets a user review an email in a compose dialog and then sends it over SMTP with
 * System.Net.Mail, reporting the outcome in message boxes. PromptAndSendMail seeds the values and
 * passes them through ShowComposeDialog, which copies them into a MailComposeForm and writes edits
 * back through the ref parameters only when the user confirms. It then builds the attachment list
 * from the dialog's flags and the chosen files, reads SMTP settings, and calls SendMail only when
 * host, user name and password are all set. SendMail turns any exception into an error string
 * rather than throwing. Afterwards the three working files under the given folder are deleted,
 * whatever the dialog result was.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;


public static class MailSender
{
    public static string RemoveChars(string value, string reserved)
    {
        // Each character of this string-table entry is removed from value, one Replace per
        // character; an empty value simply comes back empty.
        string charsToRemove = StringTable.GetText(-399936438);
        char[] chars = charsToRemove.ToCharArray();
        for (int i = 0; i < charsToRemove.Length; i++)
        {
            value = value.Replace(chars[i].ToString(), string.Empty);
        }
        return value;
    }


    public static bool ShowComposeDialog(ref string from, ref string to, ref string cc, ref bool requestReceipt, ref MailPriority priority, ref string subject, ref string body,
        ref StringCollection attachments, ref bool encrypt, ref bool sign, ref bool certify, string previewImagePath)
    {
        // Passing no owner makes the other overload centre the dialog on the currently active
        // form, if there is one.
        return ShowComposeDialog((Form)null, ref from, ref to, ref cc, ref requestReceipt, ref priority, ref subject, ref body, ref attachments, ref encrypt, ref sign, ref certify, previewImagePath);
    }
    public static bool ShowComposeDialog(Form owner, ref string from, ref string to, ref string cc, ref bool requestReceipt, ref MailPriority priority, ref string subject,
        ref string body, ref StringCollection attachments, ref bool encrypt, ref bool sign, ref bool certify, string previewImagePath)
    {
        bool result = false;
        Form parent = owner;
        int index;
        // With no owner, the loop picks the open form equal to Form.ActiveForm; if no form is
        // active, parent stays null and the dialog keeps its default position.
        if (parent == null)
        {
            for (index = 0; index < Application.OpenForms.Count; index++)
            {
                if (Application.OpenForms[index] == Form.ActiveForm)
                {
                    parent = Application.OpenForms[index];
                }
            }
        }

        MailComposeForm dialog = new MailComposeForm();
        if (parent != null)
        {
            // Centres the dialog over the parent; for example, parent Left 100 and Width 800 with
            // dialog Width 400 gives Left = 100 + (800 - 400) / 2 = 300.
            dialog.Left = parent.Left + (parent.Width - dialog.Width) / 2;
            dialog.Top = parent.Top + (parent.Height - dialog.Height) / 2;
        }
        // from is loaded into Subject, subject into Body and body into Notes; the copy-back below
        // uses the same pairing, so each ref parameter gets back the field it filled.
        dialog.Subject = from;
        dialog.To = to;
        dialog.Cc = cc;
        dialog.RequestReceipt = requestReceipt;
        dialog.Priority = priority;
        dialog.Body = subject;
        dialog.Notes = body;
        dialog.Encrypt = encrypt;
        dialog.Sign = sign;
        dialog.Certify = certify;
        dialog.PreviewImagePath = previewImagePath;

        // The ref arguments change only on OK; on any other result the caller's variables stay as
        // passed and false is returned.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            from = dialog.Subject;
            to = dialog.To;
            cc = dialog.Cc;
            requestReceipt = dialog.RequestReceipt;
            priority = dialog.Priority;
            subject = dialog.Body;
            body = dialog.Notes;
            encrypt = dialog.Encrypt;
            sign = dialog.Sign;
            certify = dialog.Certify;

            if (dialog.Attachments != null)
            {
                // Dialog attachments are appended, so entries already in the caller's collection
                // remain; attachments must not be null here.
                attachments.AddRange(dialog.Attachments);
            }
            result = true;
        }
        // The form is disposed in both outcomes, after its values have been read.
        dialog.Dispose();
        return result;
    }

    public static bool SendMail(string from, string to, string copyTo, string bcc, bool requestReceipt, MailPriority priority, string subject,
        string body, string[] attachments, string host, int port, string userName, string password, bool enableSsl, ref string errorMessage)
    {
        bool sent = false;
        try
        {
            MailMessage message = new MailMessage();
            // Each address is used only when non-empty, after RemoveChars strips the listed
            // characters; copyTo joins the To list as a second recipient.
            if (from != string.Empty) { message.From = new MailAddress(RemoveChars(from, string.Empty)); }
            if (to != string.Empty) { message.To.Add(new MailAddress(RemoveChars(to, string.Empty))); }
            if (copyTo != string.Empty) { message.To.Add(new MailAddress(RemoveChars(copyTo, string.Empty))); }
            if (bcc != string.Empty) { message.Bcc.Add(new MailAddress(RemoveChars(bcc, string.Empty))); }
            // The header value is the cleaned sender address.
            if (requestReceipt) { message.Headers.Add(StringTable.GetText(-399936446), RemoveChars(from, string.Empty)); }
            message.Subject = subject;
            message.Priority = priority;
            message.Body = body;
            Attachment attachment;
            // A null attachments array throws inside the try and is reported through errorMessage.
            foreach (string file in attachments)
            {
                attachment = new Attachment(file);
                message.Attachments.Add(attachment);
                // Attachment names are ASCII-encoded and pass through StringHelper.ApplyCharMap.
                message.Attachments[message.Attachments.Count - 1].NameEncoding = Encoding.ASCII;
                message.Attachments[message.Attachments.Count - 1].Name = StringHelper.ApplyCharMap(Path.GetFileName(file));
            }
            SmtpClient client = new SmtpClient(host, port);
            client.EnableSsl = enableSsl;
            client.Credentials = new NetworkCredential(userName, password);
            client.Send(message);
            message.Dispose();
            // sent becomes true only after Send returns; any failure while building or sending
            // leaves it false.
            sent = true;

        }
        catch (Exception ex)
        {
            // errorMessage is touched only on failure, so callers pass it empty and test it
            // afterwards.
            errorMessage = ex.Message;
        }
        return sent;
    }

    public static bool PromptAndSendMail(string from, string to, string subject, string body, ref StringCollection attachments, string folder, string imageFileName, string documentFileName, string dataFileName, Form owner)
    {
        bool success = false;
        string mailFrom = from;
        string mailTo = to;
        string mailSubject = subject;
        string mailBody = body;
        // copyTo comes from settings, is not shown in the dialog, and an empty value adds no
        // recipient.
        string copyTo = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399936559), StringTable.GetText(-399936452), string.Empty);
        // cc is edited in the dialog but is later passed as SendMail's bcc argument.
        string cc = string.Empty;
        MailPriority priority = AddressValidator.ValidatorScope.GetDefaultPriority();
        bool requestReceipt = AddressValidator.ValidatorScope.GetDefaultReadReceipt();
        bool encrypt = AddressValidator.ValidatorScope.GetDefaultEncrypted();
        bool sign = AddressValidator.ValidatorScope.GetDefaultSigned();
        bool certify = AddressValidator.ValidatorScope.GetDefaultCertified();

        // The preview path is plain concatenation, so folder needs its own trailing separator,
        // e.g. "C:\tmp\" + "a.png".
        if (ShowComposeDialog(owner,
            ref mailFrom,
            ref mailTo,
            ref cc,
            ref requestReceipt,
            ref priority,
            ref mailSubject,
            ref mailBody,
            ref attachments,
            ref encrypt,
            ref sign,
            ref certify,
            folder + imageFileName))
        {
            // The wait screen covers the send and is hidden and disposed before any message box
            // appears.
            ProgressHost.WaitScreen waitScreen = new ProgressHost.WaitScreen(StringTable.GetText(-399936500), owner);
            System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
            // Files go in this order: the data file when encrypt is set, the document when sign is
            // set, the image when certify is set, then the user's attachments.
            if (encrypt) { files.Add(folder + dataFileName); }
            if (sign) { files.Add(folder + documentFileName); }
            if (certify) { files.Add(folder + imageFileName); }

            if (attachments.Count > 0)
            {
                foreach (string file in attachments) { files.Add(file); }
            }

            string host = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897948), string.Empty);
            int port = SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897927), 25);
            string userName = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897934), string.Empty);
            string password = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897981), string.Empty);
            bool enableSsl = SettingsStore2.GetBoolValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897968), false);
            bool sent = false;
            string errorMessage = string.Empty;

            // Sending happens only with all three settings non-empty; otherwise sent stays false
            // and errorMessage stays empty.
            if (host != string.Empty && userName != string.Empty && password != string.Empty)
            {
                sent = SendMail(mailFrom, mailTo, copyTo, cc, requestReceipt, priority, mailSubject, mailBody, files.ToArray(), host, port, userName, password, enableSsl, ref errorMessage);
            }

            waitScreen.HideScreen();
            waitScreen.Dispose();

            // This error box appears only when SendMail caught an exception.
            if (errorMessage != string.Empty) { MessageBox.Show(errorMessage, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand); }

            // When any SMTP setting is missing, a yes/no prompt is shown and success stays false.
            if (host == string.Empty || userName == string.Empty || password == string.Empty)
            {
                if (MessageBox.Show(StringTable.GetText(-399850153), StringTable.GetText(-399852945), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                }
            }
            else if (sent)
            {
                // success is true only after a send that returned true.
                success = true;

                MessageBox.Show(StringTable.GetText(-399936495), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // The three generated files are removed on every path, including cancel; files the user
        // attached are left alone.
        FileUtilities.DeleteFile(folder + dataFileName);
        FileUtilities.DeleteFile(folder + documentFileName);
        FileUtilities.DeleteFile(folder + imageFileName);

        return success;
    }
}
