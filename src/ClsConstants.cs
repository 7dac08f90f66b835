/*
 * Holds the shared constants and the application-wide settings object. constructSettings must run
 * first: it creates a default thisSettings and fixes the settings file path next to the
 * executable. It then either writes those defaults out, when no file exists yet, or loads the
 * saved XML in their place. Other code reads and changes ClsConstants.Settings directly, and
 * setSettings writes the current object back to the same file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AccountDiary
{
    /// <summary>
    /// 元帳区分（Accounts.CATEGORY）
    /// </summary>
    public enum Kamoku
    {
        /// <summary>
        /// These numbers are stored as they are in Accounts.CATEGORY, and the default accounts
        /// seeded for a new book use 0 to 5 in this order, so renumbering would change the meaning
        /// of stored rows.
        /// </summary>
        Asset = 0,          //資産
        Liabilities = 1,    //負債
        Sales = 2,          //売上等収入
        Purchase = 3,       //仕入等支出
        IncomeNon = 4,      //営業外収益
        ExpenditoreNon = 5  //営業外支出
    }

    /// <summary>
    /// 共通の定数を宣言するクラス
    /// </summary>
    public static class ClsConstants
    {
        /// <summary>
        /// DBファイルの拡張子
        /// </summary>
        public const string FILE_SUFFIX = ".acd";

        /// <summary>
        /// 設定ファイルの保存先
        /// </summary>
        private static string settingFilePath;

        public static thisSettings Settings
        {
            get;
            set;
        }

        public static bool constructSettings()
        {
            bool ret = false;
            try
            {
                Settings = new thisSettings();
                // getSettings and setSettings both open this path, so they fail until this line
                // has run; with no path set, FileStream throws.
                settingFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"settings.conf");
                if (!File.Exists(settingFilePath))
                {
                    ret = setSettings();
                }
                else
                {
                    ret = getSettings();
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }

        public static void destructSettings()
        {
            Settings = null;
        }

        public static bool getSettings()
        {
            FileStream fs = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(thisSettings));
                fs = new FileStream(settingFilePath, FileMode.Open);
                // XmlSerializer builds a new object through the parameterless constructor and then
                // sets only the properties found in the file, so a setting missing from the XML
                // keeps its constructor default.
                Settings = (thisSettings)xs.Deserialize(fs);
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        public static bool setSettings()
        {
            FileStream fs = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(thisSettings));
                // FileMode.Create truncates an existing file, so the whole settings object is
                // rewritten on each save.
                fs = new FileStream(settingFilePath, FileMode.Create);
                xs.Serialize(fs, Settings);
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }
    }

    [Serializable]
    public class thisSettings
    {
        private string _dbFolderPath;
        private Point _formPos;
        private Size _formSize;
        private string _currentDB;
        private string _startDay;
        private decimal _zenZan;

        public string dbFolderPath
        {
            get { return _dbFolderPath; }
            set { _dbFolderPath = value; }
        }

        public Point formPos
        {
            get { return _formPos; }
            set { _formPos = value; }
        }

        public Size formSize
        {
            get { return _formSize; }
            set { _formSize = value; }
        }

        public string currentDB
        {
            get { return _currentDB; }
            set { _currentDB = value; }
        }

        public string startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }

        public decimal zenZan
        {
            get { return _zenZan; }
            set { _zenZan = value; }
        }

        /// <summary>
        /// These defaults apply on first run and to any element absent from a loaded file; the
        /// empty currentDB makes ExsistDbFile return false until a book is chosen.
        /// </summary>
        public thisSettings()
        {
            _dbFolderPath = @"C:\";
            _formPos = new Point(10, 10);
            _formSize = new Size(900, 700);
            _currentDB = string.Empty;
            _startDay = string.Empty;
            _zenZan = 0;
        }
    }
}
