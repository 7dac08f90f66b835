/*
 * Creates a new book from the arguments (folder, name, start date, opening balance) and points the
 * saved settings at it. ClsRegDB checks the data in new-book mode. A refusal prints its message
 * and returns 1. Otherwise the book is built, its path becomes currentDB and the settings are
 * written. The program then lists the folder's book files and prints the start day and balance if
 * ClsMain finds the book usable.
 */
using System;
using AccountDiary;

namespace MakeBook
{
    /// <summary>
    /// 帳簿を作り、AccountDiary.exe の settings.conf をその帳簿へ向ける。
    /// 使い方: MakeBook.exe 帳簿フォルダ 帳簿名 開始年月日 前残高
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            ClsConstants.constructSettings();
            // The folder must be set before ClsRegDB runs, because the folder check and
            // makeFilePath both use it.
            ClsConstants.Settings.dbFolderPath = args[0];
            using (ClsRegDB regDB = new ClsRegDB())
            {
                regDB.p_dbName = args[1];
                regDB.p_startDate = args[2];
                regDB.p_zandaka = decimal.Parse(args[3]);
                string msg;
                if (regDB.checkData(false, out msg) > 0)
                {
                    Console.Write(msg);
                    return 1;
                }
                regDB.ConstructionDB();
                ClsConstants.Settings.currentDB = regDB.makeFilePath();
            }
            ClsConstants.setSettings();

            using (ClsUtirity utirity = new ClsUtirity())
            {
                utirity.getDBFileNames();
                utirity.dbFileNames.ForEach(Console.WriteLine);
            }
            using (ClsMain main = new ClsMain())
            {
                if (main.IsGood)
                {
                    Console.WriteLine("開始年月日: " + ClsConstants.Settings.startDay);
                    Console.WriteLine("前残高: " + ClsConstants.Settings.zenZan);
                }
            }
            return 0;
        }
    }
}
