/*
 * Stores seven print settings as one value per line in a Shift_JIS text file under the user's
 * application data folder. The constructor fixes the path. Load reads the values back in the same
 * order that Save writes them, so the two orders must stay matched.
 */
using System;
using System.Text;
using System.IO;

namespace EasyMit
{
    //名簿印刷情報
    public class SenderPrintInfo
    {
    //印刷設定
    public bool bPrint;			//名簿印刷
    public bool bTel;			    //TEL
    public bool bFax;			    //FAX
    public bool bMobile;		    //MOBILE
    public bool bE_mail;		    //E-mail
    public bool bHan2Zen;		//半角⇒全角
    public int ZipPrintMode;	    //郵便番号印刷方法

	//ファイル名を取得
	#region コンストラクタ
	public SenderPrintInfo()
	{
		string iniDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
		// Save cuts this path at its last separator pair to find the folder to create, so both
		// places must use the same separator string.
		FileName = iniDir + "\\\\CORPUS\\\\CRM\\\\Sender.ini";
	}
	#endregion

	//ファイルロード
	#region Function ファイルロード
	public void Load()
	{
		StreamReader sr = null;
		try
		{
            sr = new System.IO.StreamReader(FileName, Encoding.GetEncoding("Shift_JIS"));

            // Values are parsed line by line. A missing or unparsable line stops loading, so
            // fields read before it keep their new values and later fields stay unchanged.
            bPrint = bool.Parse(sr.ReadLine());
            bTel = bool.Parse(sr.ReadLine());
            bFax = bool.Parse(sr.ReadLine());
            bMobile = bool.Parse(sr.ReadLine());
            bE_mail = bool.Parse(sr.ReadLine());
            bHan2Zen = bool.Parse(sr.ReadLine());
            ZipPrintMode = int.Parse(sr.ReadLine());

			sr.Close();
		}
		catch
		{
			if (sr != null) { sr.Close(); }
		}
	}
	#endregion

	//ファイル保存
	#region FunctioN ファイル保存
	public void Save()
	{
		StreamWriter sw = null;

		try
		{
			// The folder is created first because the StreamWriter cannot create a file in a
			// directory that does not exist.
			Directory.CreateDirectory(FileName.Substring(0, FileName.LastIndexOf("\\\\")));
			// Passing false overwrites any existing file instead of appending to it.
			sw = new System.IO.StreamWriter(FileName, false, Encoding.GetEncoding("Shift_JIS"));

            sw.WriteLine(bPrint.ToString());
            sw.WriteLine(bTel.ToString());
            sw.WriteLine(bFax.ToString());
            sw.WriteLine(bMobile.ToString());
            sw.WriteLine(bE_mail.ToString());
            sw.WriteLine(bHan2Zen.ToString());
            sw.WriteLine(ZipPrintMode.ToString());

            sw.Close();
		}
		catch
		{
			if (sw != null) { sw.Close(); }
		}
	}
	#endregion
	/// <summary>
	/// Set only by the constructor.
	/// </summary>
	private string FileName;
}
}
