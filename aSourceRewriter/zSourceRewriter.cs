/*
 * Finds a solution folder by walking up from the running assembly's location, indexes every .cs
 * file beneath it by bare file name, and reads or overwrites those files through that index. The
 * two-argument constructor sets SolutionFolderPath and Dict, and the name-based methods depend on
 * both. A name found in more than one folder is rejected rather than guessed. Writers truncate the
 * existing file, so its old content is gone once one is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using aDictionaryExtension;

namespace aSourceRewriter 
{
    public class zSourceRewriter
    {
        /// <summary>
        /// ファイル名から、それに対応するファイルパス文字列配列
        /// </summary>
        public Dictionary<string, string[]> Dict;

        /// <summary>
        /// デフォルトで何も指定しないときに書き込むファイルのフルネーム
        /// </summary>
        public string DefaultFilePath { get { return Path.Combine(SolutionFolderPath, DefaultFileRelPath.Replace('\\', Path.DirectorySeparatorChar)); } }

        /// <summary>
        /// ソリューションフォルダのフルパス名
        /// </summary>
        public string SolutionFolderPath { get; set; }

        /// <summary>
        /// デフォルトのファイルパス名
        /// </summary>
        public string DefaultFileRelPath { get; set; }

        /// <summary>
        /// デフォルトの初期化
        /// </summary>
        public zSourceRewriter()
        {

        }

        /// <summary>
        /// プライマリコンストラクタ
        /// </summary>
        /// <param name="solutionFolderName">ソリューションフォルダのフルパス名</param>
        public zSourceRewriter(string solutionFolderName, string defaultFileRelPath)
        {
            // The search begins at the assembly file itself and matches one whole path component
            // named exactly solutionFolderName.
            SolutionFolderPath = SearchSolutionFolderN(solutionFolderName, Assembly.GetExecutingAssembly().Location);
            if (SolutionFolderPath == null) throw new Exception("solutionFolderがexeからさかのぼっていったところに見つかりません");
            DefaultFileRelPath = defaultFileRelPath;
            // Dict is built once here, so .cs files created afterwards are not in it.
            Dict = CreateDictionary(SolutionFolderPath);
        }

       
        
        /// <summary>
        /// パスからファイル名をキー、配列を値とした辞書を作る
        /// </summary>
        /// <param name="solutionFolderPath">ソリューションフォルダのフルパス名</param>
        public static Dictionary<string, string[]>
        CreateDictionary(string solutionFolderPath)
        {
            // Grouping uses the file name only, so Program.cs in two projects becomes one key
            // holding a two-element path array.
            return  GetFiles(solutionFolderPath)
                         .GroupBy(path => Path.GetFileName(path))
                         .Select(g => new {  Key = g.Key,
                                             Pathes = g
                                                     .ToArray()
                                             })
                         .ToDictionary(item => item.Key,
                                       item => item.Pathes)
                         ;

        }

        /// <summary>
        /// 指定したパスからさかのぼってソリューションフォルダを探す
        /// </summary>
        public static string SearchSolutionFolderN(string solName, string exeFilePath)
        {
            // GetDirectoryName returns null past the root, which ends the loop; for
            // C:\a\Sol\bin\x.exe with solName "Sol" it tests x.exe, bin, then Sol and returns
            // C:\a\Sol.
            for (string dir = exeFilePath; dir != null; dir = Path.GetDirectoryName(dir))
            {
                // The string comparison is ordinal and case-sensitive.
                if (Path.GetFileName(dir) == solName)
                    return dir;
            }
            return null;
        }


        /// <summary>
        /// 再帰的に"*.cs"のファイルをすべて取得するメソッド
        /// </summary>
        public static IEnumerable<string> GetFiles(string path)
        {
            // Subfolders are yielded depth first before this folder's own files, and the iterator
            // is lazy, so directory errors surface only during enumeration.
            foreach (var dir in Directory.GetDirectories(path))
            {
                // 次のファイル取得
                foreach (var item in GetFiles(dir))
                {
                    yield return item;
                }
             }

            // 拡張子が".cs"のファイルをすべて探索
            var fileNames = from file in Directory.GetFiles(path)
                            where Path.GetExtension(file) == ".cs"
                            select file;
            // 拡張子が".cs"のファイルをすべて返す
            foreach (var item in fileNames)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 指定したファイル名のWriterを返す。ファイルは最初から書き直される。
        /// 存在しなければ例外FileNotFoundExceptionを発する
        /// 重複していればApplicationExceptionを発する
        /// </summary>
        public StreamWriter GetWriter(string fileName)
        {
            if (!Dict.ContainsKey(fileName)) throw new FileNotFoundException(fileName + " が見つかりません");
            var items = Dict[fileName];
            // The message lists every colliding path, one per line.
            if (items.Length > 1) throw new ApplicationException(fileName + " が重複しています\r\n\r\n" + string.Join("\r\n", items));
            return PathToWriter(items[0]);
        }

        private StreamWriter PathToWriter(string path)
        {
            // FileMode.Truncate needs an existing file and empties it at once; the check catches
            // files deleted since Dict was built.
            if (File.Exists(path))
                return new StreamWriter(new FileStream(path, FileMode.Truncate));
            else
                throw new FileNotFoundException(path + "が見つかりません");
        }

        /// <summary>
        /// デフォルトで指定したファイルのライターを作る
        /// </summary>
        public StreamWriter GetWriter()
        {
            // The default path bypasses Dict, so duplicate names elsewhere do not affect it.
            return PathToWriter(DefaultFilePath);
        }
        /// <summary>
        /// 指定したファイル名に"文字列"を書き込む
        /// </summary>
        public void Write(string fileName, string sourceCode)
        {
            // Disposing the writer flushes the text and closes the file.
            using (var writer = GetWriter(fileName))
            {
                writer.Write(sourceCode); 
            }
        }
        /// <summary>
        /// 書き込む関数
        /// </summary>
        public void Write(string sourceCode)
        {
            using (var writer = GetWriter())
            {
                writer.Write(sourceCode);
            }
        }


        /// <summary>
        /// ディクショナリ経由で読み込むメソッド
        /// </summary>
        public string[] GetSourceCode(string fileName)
        {
            // A null lookup result becomes an empty array so that a missing name reaches the
            // not-found check below.
            var items = Dict.GetValueN(fileName) ?? new string[0];

            if (items.Length > 1) throw new Exception(fileName + "が重複しています");

            if (items.Length == 0) throw new FileNotFoundException(fileName + "が見つかりません");

            // ReadAllLines returns the lines without their line terminators.
            return File.ReadAllLines(items[0]);
        }
    }
}
