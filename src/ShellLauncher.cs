using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Management;

public sealed class ShellLauncher
{
    public ShellLauncher()
	{
	}

    /// <summary>
	/// 출력물
	/// </summary>
	/// <param name="sWorkingDirectory"></param>
    public static void RunInDirectory(string sWorkingDirectory)
    {
        Process BrowserProccess = new Process();
        BrowserProccess.StartInfo.WorkingDirectory = sWorkingDirectory;
        BrowserProccess.StartInfo.FileName = "report.exe";
        BrowserProccess.StartInfo.Arguments = "open";
        BrowserProccess.Start();
        // Blocks the calling thread until report.exe exits, so the UI stays unresponsive while it
        // runs.
        BrowserProccess.WaitForExit();
        BrowserProccess.Dispose();
    }

    /// <summary>
    /// 출력물
    /// </summary>
    /// <param name="sWorkingDirectory"></param>
    public static void StartProcessWithOptions(string sFileName, string sWorkingDirectory, string sArg)
    {

        ProcessStartInfo procInfo = new ProcessStartInfo(sFileName);
        procInfo.UseShellExecute = true;
        procInfo.RedirectStandardOutput = false;
        procInfo.RedirectStandardInput = false;
        procInfo.RedirectStandardError = false;
        // UseShellExecute is true, so the shell decides how the file opens and this flag may have
        // no effect.
        procInfo.CreateNoWindow = true;
        procInfo.WorkingDirectory = sWorkingDirectory;
        procInfo.Arguments = sArg;
        Process.Start(procInfo);       

    }

	/// <summary>
	/// 경로를 엽니다.
	/// </summary>
	/// <param name="path"></param>
    public static void OpenPath(string path)
    {
        // Opens the path through the shell, so a document opens in whatever program is registered
        // for its type.
        Process.Start(new ProcessStartInfo(path));
    }

    /// <summary>
    /// 출력물
    /// </summary>
    public static void OpenHelpDocument()
    {
        // The help page is looked for in the ObteRa folder under the application directory; when
        // it is missing the user gets an error box and nothing is opened.
        string sPath = PathService.GetAppDirectory() + "\\ObteRa\\칸칸코드.html";
        if (File.Exists(sPath))
        {
            OpenPath(sPath);
        }
        else
        {
            MessageBox.Show("칸칸코드 파일을 찾을 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// 출력물
    /// </summary>
    public static void OpenDefaultDocument()
    {
        string sPath = PathService.GetAppDirectory() + "\\ObteRa\\출력물.html";
        if (File.Exists(sPath))
        {
            OpenPath(sPath);
        }
        else
        {
            MessageBox.Show("칸칸코드 파일을 찾을 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// 웹사이트 열기
    /// </summary>
	/// <param name="sFileName"></param>
    public static void OpenWithShell(string sFileName)
    {
        string formatted = sFileName;

        if (formatted.IndexOf("http://") == -1)
        {
            formatted = "http://" + formatted;
        }

        Process proc = new Process();

        // Any failure to launch is ignored, so the user sees no message when the link cannot be
        // opened.
        try
        {
            proc.StartInfo.UseShellExecute = true;
            proc.StartInfo.FileName = formatted;
            proc.Start();
        }
        catch (Exception)
        {
        }
        finally
        {
            
            proc.Dispose();
            
        }
    }

    public static void OpenPathForwarded(string url)
    {
        OpenPath(url);
    }

    public static void OpenRelativePath(string sFile)
    {
        // The name is appended to a fixed web address without encoding, so spaces or special
        // characters pass through as given.
        OpenPath("http://www.prirarix.com/release/" + sFile);
    }
}
