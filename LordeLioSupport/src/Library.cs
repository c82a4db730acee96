/*
 * Bundles static helpers for a Windows Forms program: chores on list views, list boxes, combo
 * boxes and text boxes, small shell icons fetched through shell32 interop, directory and drive
 * queries turned into display strings, digit and character checks, byte-level text encoding
 * detection, and handling for a paired password box. Most helpers act directly on the controls or
 * paths passed in and keep no state. The directory size and file count methods instead sum into
 * fields of their instance while they recurse. The drive helpers return an empty string for an
 * unknown result, and MyFormat builds its one-line summary only when all three succeed.
 */
using System;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

namespace LordeLio.Support
{
   /// <summary>
   /// Library is a sealed container whose members are nested classes and enums, reached as
   /// Library.ControlFunction, Library.Encoding and so on. Inside it the nested Encoding enum hides
   /// System.Text.Encoding, so text encodings below are always written with the full System.Text
   /// prefix.
   /// </summary>
   public sealed class Library
   {
      /// <summary>
      /// These methods are static and change the controls passed to them in place; the only other
      /// members are the shell constants and interop declarations at the end.
      /// </summary>
      public class ControlFunction
      {
         //----- メソッド-----

         /// <summary>
         /// リストビューに関連付けられているアイコンを追加（初期化は無し）
         /// </summary>
         /// <param name="lv">対象となるリストビュー</param>
         /// <param name="il">イメージリスト</param>
         /// <param name="path">参照先のパス</param>
         public static void AddAssociatedIconImage_ListView(ListView lv, ImageList il, string path)
         {
            // A path that exists neither as a file nor as a folder is skipped silently, and the
            // list view's last item keeps its current image index.
            if (File.Exists(path) || Directory.Exists(path))
            {
               SHFILEINFO shFileInfo = new SHFILEINFO();
               IntPtr type;
               try
               {
                  // SHGFI_ICON | SHGFI_SMALLICON (0x100 | 0x1 = 0x101) asks the shell for a small
                  // icon handle in shFileInfo.hIcon. The struct's marshalled size is passed so the
                  // shell knows how much it may fill.
                  type = SHGetFileInfo(path, 0, ref shFileInfo, (uint)Marshal.SizeOf(shFileInfo), SHGFI_ICON | SHGFI_SMALLICON);
               }
               catch (DllNotFoundException)
               {
                  // shell32.dll のない環境ではアイコンなし
                  return;
               }

               // A zero return means the shell found no information, and nothing is added.
               if (type != IntPtr.Zero)
               {
                  Icon icon = Icon.FromHandle(shFileInfo.hIcon);
                  // The icon is converted to a bitmap before DestroyIcon runs below, so the image
                  // stays usable after the handle is gone.
                  il.Images.Add(icon.ToBitmap());
                  // The bitmap is a copy, so the shell's icon handle is released here.
                  DestroyIcon(shFileInfo.hIcon);
                  // The image list is assigned on every call, so the view shows the new image even
                  // if it had no small image list before.
                  lv.SmallImageList = il;
                  // Precondition: the item for this path must already be the view's last item. The
                  // new image sits at the last index of the image list, so a third image gets
                  // index 2. On an empty list view this indexing throws.
                  lv.Items[lv.Items.Count - 1].ImageIndex = il.Images.Count - 1;
               }
            }
         }


         /// <summary>
         /// リストビューに含まれる選択されたアイテムの削除
         /// </summary>
         /// <param name="lv">対象のリストビュー</param>
         public static void RemoveSelectedItems_ListView(ListView lv)
         {
            ListView.SelectedIndexCollection selected = lv.SelectedIndices;
            //後ろから削除すれば添字の変化を防げる
            for (int i = selected.Count - 1; i != -1; --i)
            {
               lv.Items.RemoveAt(selected[i]);
            }
         }


         /// <summary>
         /// リストボックスに含まれる選択されたアイテムの削除
         /// </summary>
         /// <param name="lb">対象のリストボックス</param>
         public static void RemoveSelectedItems_ListBox(ListBox lb)
         {
            //後ろから削除すれば添字の変化を防げる
            for (int i = lb.Items.Count - 1; i != -1; --i)
            {
               // Every item is tested with GetSelected while walking downward, so whether to
               // remove an item is decided per index and not from a separate selection list.
               if (lb.GetSelected(i))
               {
                  lb.Items.RemoveAt(i);
               }
            }
         }


         /// <summary>
         /// リストボックスに含まれているアイテムテキストを出力
         /// </summary>
         /// <param name="lb">対象のリストボックス</param>
         /// <param name="output">出力先</param>
         /// <param name="append">上書き/追加</param>
         /// <param name="encoding">文字コード</param>
         public static void OutWriteItemsText_ListBox(ListBox lb, string output, bool append, int encoding)
         {
            // encoding is a Windows code page number, for example (int)Library.Encoding.Shift_JIS
            // = 932. With append true, lines are added to the end of an existing file; with false,
            // the file's contents are replaced. A missing file is created in both cases.
            using (StreamWriter sw = new StreamWriter(output, append, System.Text.Encoding.GetEncoding(encoding)))
            {
               for (int i = 0; i < lb.Items.Count; ++i)
               {
                  // Each item is written with ToString on its own line, in list order. An empty
                  // list box produces an empty file, or leaves an appended file unchanged.
                  sw.WriteLine(lb.Items[i].ToString());
               }
               sw.Flush();
               sw.Close();
            }
         }


         /// <summary>
         /// リストビューに選択したサブアイテム(列)の指定箇所にテキストを入力する
         /// 存在しない場合は追加
         /// </summary>
         /// <param name="lv">対象のリストビュー</param>
         /// <param name="text">入力するテキスト</param>
         /// <param name="count">サブアイテムを数える (ListViewのサブアイテム数)</param>
         public static void AddTextSelectedItems_ListView(ListView lv, string text, int count)
         {
            ListView.SelectedIndexCollection selected = lv.SelectedIndices;

            for (int i = 0; i < selected.Count; ++i)
            {
               //指定したカラムが存在するか
               if (lv.Items[selected[i]].SubItems.Count == count)
               {
                  // count is the total number of subitems wanted, and it includes the item's own
                  // text at index 0, so count - 1 is the target column. With count 3, an item that
                  // already holds 3 subitems has SubItems[2] overwritten.
                  lv.Items[selected[i]].SubItems[count - 1].Text = text;
               }
               //指定したカラムにテキストを追加
               else
               {
                  // Any other subitem count appends one subitem. An item with 2 subitems and count
                  // 3 gains its third, but an item with only 1 gets the text in column 1, and an
                  // item already past count gets one more column.
                  lv.Items[selected[i]].SubItems.Add(text);
               }
            }
         }


         /// <summary>
         /// リストビューに同じキー値が存在するかどうか
         /// </summary>
         /// <param name="lv">対象のリストビュー</param>
         /// <param name="key">キー値</param>
         /// <returns>false : 存在しない true : 存在する</returns>
         public static bool CheckOverlapKey_ListView(ListView lv, string key)
         {
            for (int i = 0; i < lv.Items.Count; ++i)
            {
               // string.Equals here is ordinal and case-sensitive, so "abc" and "ABC" are
               // different keys. Only the item text (column 0) is compared, and an empty list
               // returns false.
               if (lv.Items[i].Text.Equals(key))
               {
                  return true;
               }
            }

            return false;
         }


         /// <summary>
         /// ファイルコントロール選択実行メゾット
         /// </summary>
         /// <param name="object_o">オープンファイル</param>
         /// <param name="object_c">コンボボックス</param>
         /// <param name="check">オブジェクトの重複チェック</param>
         public static void Execute_OpenFileDialog(OpenFileDialog object_o, ComboBox object_c, bool check)
         {
            //OpenFileDialogのShowDialogメソッドを呼び出して、ダイアログボックスを表示する
            //戻り値がDialogResult.OKの時、選択したっぽいぞ
            if (object_o.ShowDialog() == DialogResult.OK)
            {
               // The file name is shown first whatever the flag. A DropDownList box can only show
               // an entry that is in Items, so Text is set again below once the name has been
               // added.
               object_c.Text = object_o.FileName;

               //初期化前に呼び出された場合は表示のみで対応
               if (check)
               {
                  // With check true, a name already in Items is not added again; because it is
                  // already an entry, the Text set above already shows it.
                  if (!object_c.Items.Contains(object_o.FileName))
                  {
                     object_c.Items.Add(object_o.FileName);

                     //ドロップダウンリスト式は選択したファイルが見れるようにしておく
                     if (object_c.DropDownStyle == ComboBoxStyle.DropDownList)
                     {
                        object_c.Text = object_o.FileName;
                     }
                  }
               }
               else
               {
                  // With check false, the name is always added, so picking the same file twice
                  // leaves duplicate entries.
                  object_c.Items.Add(object_o.FileName);

                  //ドロップダウンリスト式は選択したファイルが見れるようにしておく
                  if (object_c.DropDownStyle == ComboBoxStyle.DropDownList)
                  {
                     object_c.Text = object_o.FileName;
                  }
               }
            }
         }


         /// <summary>
         /// フォルダコントロール選択実行メゾット
         /// </summary>
         /// <param name="object_f">フォルダブラウザダイアログ</param>
         /// <param name="object_c">コンボボックス</param>
         public static void Execute_FolderBrowserDialog(FolderBrowserDialog object_f, ComboBox object_c)
         {
            //FolderBrowserDialogのShowDialogメソッドを呼び出して、ダイアログボックスを表示する
            //戻り値がDialogResult.OKの時、選択したっぽいぞ
            if (object_f.ShowDialog() == DialogResult.OK)
            {
               // Cancelling the dialog leaves both the text and the items untouched.
               object_c.Text = object_f.SelectedPath;

               if (!object_c.Items.Contains(object_f.SelectedPath))
               {
                  // Adds the box's Text, which was just set to the selected path, and only when
                  // that path is not yet an item, so each folder appears once.
                  object_c.Items.Add(object_c.Text);
               }
            }
         }

         /// <summary>
         /// テキストボックスにストリーム内の文字列を追加
         /// </summary>
         /// <param name="tb">テキストボックス</param>
         /// <param name="stream">設定するストリーム</param>
         public static void AddTextFromStreamReader_TextBox(TextBox tb, StreamReader stream)
         {
            // The reader is read from its current position to the end, and the text is appended
            // after what the box already holds. The reader is neither closed nor disposed here, so
            // the caller keeps ownership.
            tb.Text += stream.ReadToEnd();
         }


         public static void ShowToolTip_ListView(ListView lv)
         {
            // Item tooltips are switched on every call, so the view needs no setup beforehand.
            lv.ShowItemToolTips = true;

            // Control.MousePosition is in screen coordinates; PointToClient turns it into the
            // view's own coordinates, which GetItemAt expects.
            System.Drawing.Point pt = lv.PointToClient(Control.MousePosition);
            ListViewItem itemPoint = lv.GetItemAt(pt.X, pt.Y);
            // When the pointer is over empty space, no item is found and no tooltip changes.
            if (itemPoint != null)
            {
               itemPoint.ToolTipText = itemPoint.Text;
            }
         }


         public static void ShowToolTip_ListView(ListView lv, string addText)
         {
            lv.ShowItemToolTips = true;

            System.Drawing.Point pt = lv.PointToClient(Control.MousePosition);
            ListViewItem itemPoint = lv.GetItemAt(pt.X, pt.Y);
            if (itemPoint != null)
            {
               // Same lookup as the overload above, with addText appended after the item text:
               // "report" plus " (2)" gives "report (2)".
               itemPoint.ToolTipText = itemPoint.Text + addText;
            }
         }


         //定数
         const uint SHGFI_ICON = 0x000000100;     // get icon
         const uint SHGFI_LARGEICON = 0x000000000;
         const uint SHGFI_SMALLICON = 0x000000001;

         /// <summary>
         /// Sequential layout keeps the fields in the order the shell writes them. The two strings
         /// are marshalled as fixed in-place character buffers of 260 and 80.
         /// </summary>
         [StructLayout(LayoutKind.Sequential)]
         struct SHFILEINFO
         {
            public IntPtr hIcon;                      // icon
            public IntPtr iIcon;                      // icon index
            public uint dwAttributes;                // SFGAO_ flags
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
         };


         //ファイルの情報を保持する構造体

         [DllImport("shell32.dll")]
         static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

         /// <summary>
         /// Frees the icon handle that SHGetFileInfo returned, once its bitmap has been copied.
         /// </summary>
         [DllImport("user32.dll")]
         static extern bool DestroyIcon(IntPtr hIcon);
      }


      /// <summary>
      /// Values are Windows code page numbers. As ints they fit the encoding argument of
      /// OutWriteItemsText_ListBox, and DetectEncoding passes them to
      /// System.Text.Encoding.GetEncoding.
      /// </summary>
      public enum Encoding
      {
         //コードページ & Windows専用

         Shift_JIS = 932,     //Shift JIS
         UTF_16 = 1200,       //Unicode (UTF-16) Windows専用
         UTF_32 = 12000,      //Unicode (UTF-32) Windows専用
         EUC_JP = 20932,      //EUC JP(日本語)
         UTF_8 = 65001,       //UTF-8
         UTF_7 = 65000        //UTF-7
      }


      public enum Verb
      {
         Edit,
         EditWithDevEnv,
         open,
         opennew,
         Print,
         printto
      }


      /// <summary>
      /// ファイルやフォルダの情報を管理
      /// </summary>
      public class FileDirectoryFunction
      {
         /// <summary>
         /// Running totals shared by the recursive calls below. They start at zero for a new
         /// instance and nothing here resets them, so a second call on the same instance adds to
         /// the first call's total.
         /// </summary>
         double size;
         double count;

         /// <summary>
         /// Sums file lengths in bytes for this folder and, through recursion, for all its
         /// subfolders. The recursive calls' return values are ignored because each one adds
         /// straight into size. A folder with a 100-byte file and a subfolder holding a 50-byte
         /// file gives 150 on a fresh instance. Errors from GetFiles or GetDirectories are not
         /// caught and end the whole walk.
         /// </summary>
         public double GetDirectorySize(DirectoryInfo dirInfo)
         {
            foreach (FileInfo fi in dirInfo.GetFiles())
            {
               size += fi.Length;
            }

            foreach (DirectoryInfo di in dirInfo.GetDirectories())
            {
               GetDirectorySize(di);
            }

            return size;
         }


         /// <summary>
         /// Same walk as GetDirectorySize, but it adds one to count per file. On a fresh instance
         /// the result is the number of files in the whole tree; folders themselves are not
         /// counted.
         /// </summary>
         public double GetDirectoryFileCount(DirectoryInfo dirInfo)
         {
            foreach (FileInfo fi in dirInfo.GetFiles())
            {
               ++count;
            }

            foreach (DirectoryInfo di in dirInfo.GetDirectories())
            {
               GetDirectoryFileCount(di);
            }

            return count;
         }


         /// <summary>
         /// The kinds of result IsType returns.
         /// </summary>
         public enum Type
         {
            File,       //ファイル
            Directory,  //ディレクトリ
            Drive,      //ドライブ
            Unknown     //上記すべて以外
         }


         /// <summary>
         /// フォルダなのかファイルなのか
         /// </summary>
         /// <param name="path">判定するパス</param>
         /// <returns>Type</returns>
         public static Type IsType(string path)
         {
            Type pathType = Type.Unknown;
            try
            {
               // Trailing backslashes are dropped, so a drive root such as "C:\" becomes "C:" and
               // matches the two-character drive test below; "D:\data\" likewise becomes
               // "D:\data".
               path = path.TrimEnd('\\');
               bool drive = path.EndsWith(":") && path.Length == 2;

               //ディレクトリでなければ (ドライブのルートも)
               // Only the Directory flag is tested, so hidden, read-only or archive folders stay
               // folders.
               if ((File.GetAttributes(path) & FileAttributes.Directory) != FileAttributes.Directory || drive)
               {
                  // A drive root is reported as Drive even though its attributes mark it as a
                  // directory, because the drive test is ORed into the condition above.
                  if (drive)
                  {
                     pathType = Type.Drive;
                  }
                  else
                  {
                     pathType = Type.File;
                  }
               }
               //ディレクトリ
               else
               {
                  pathType = Type.Directory;
               }
            }
            catch (Exception)
            {
               // Any exception, such as a missing path or a null argument, yields Unknown instead
               // of reaching the caller.
               pathType = Type.Unknown;
            }
            return pathType;
         }


         /// <summary>
         /// 実行ファイルのあるディレクトリを取得
         /// </summary>
         /// <returns>ディレクトリのパス</returns>
         public static string GetExecutableDirectory()
         {
            // GetDirectoryName drops the file name and its separator, so one backslash is added
            // back: an executable at C:\App\tool.exe gives "C:\App\".
            return Path.GetDirectoryName(Application.ExecutablePath) + "\\";
         }
      }


      /// <summary>
      /// ドライブメソッド
      /// ドライブ情報が入った文字列を出力するように
      /// </summary>
      public class DriveFunction
      {
         /// <summary>
         /// ドライブの空き容量を返す
         /// </summary>
         /// <param name="path">指定するドライブのパス</param>
         /// <returns>ドライブの空き容量</returns>
         public static string GetDriveFreeSpace(string path)
         {
            string freeSpace = "";
            try
            {
               // Only the root of the given path matters. "C:\work\a.txt" is reduced to "C:\", and
               // a relative path is reduced to an empty string, which fails the existence test.
               path = Path.GetPathRoot(path);
               if (File.Exists(path) || Directory.Exists(path))
               {
                  DriveInfo drive = new DriveInfo(path);
                  // AvailableFreeSpace is the byte count the current user can use. "#,##0" groups
                  // thousands, so 1234567 becomes "1,234,567", with the separator taken from the
                  // current culture.
                  freeSpace = drive.AvailableFreeSpace.ToString("#,##0");
               }
               else
               {
                  freeSpace = "";
               }
            }
            catch (ArgumentException)
            {
               // Only ArgumentException is caught; other failures reading the drive reach the
               // caller. The empty string is the "unknown" signal that MyFormat checks.
               freeSpace = "";
            }

            return freeSpace;
         }


         /// <summary>
         /// ドライブの種類を返す
         /// </summary>
         /// <param name="path">指定するドライブのパス</param>
         /// <returns>ドライブの種類</returns>
         public static string GetDriveType(string path)
         {
            try
            {
               path = Path.GetPathRoot(path);
               if (File.Exists(path) || Directory.Exists(path))
               {
                  DriveInfo drive = new DriveInfo(path);

                  // Each DriveType maps to a fixed English label. A value outside the listed cases
                  // gives "", which MyFormat treats as unknown.
                  switch (drive.DriveType)
                  {
                     case DriveType.CDRom:
                        return "CD/DVD-ROM";
                     case DriveType.Fixed:
                        return "HARD DISK DRIVE";
                     case DriveType.Network:
                        return "NETWORK DRIVE";
                     case DriveType.NoRootDirectory:
                        return "NO ROOT DIRECTORY";
                     case DriveType.Ram:
                        return "RAM DISK";
                     case DriveType.Removable:
                        return "REMOVABLE DRIVE";
                     case DriveType.Unknown:
                        return "UNKNOWN";
                     default:
                        return "";
                  }
               }
               else
               {
                  return "";
               }
            }
            catch (ArgumentException)
            {
               return "";
            }
         }


         /// <summary>
         /// ドライブのフォーマット形式を返す
         /// </summary>
         /// <param name="path">指定するドライブのパス</param>
         /// <returns>ドライブのフォーマット形式</returns>
         public static string GetDriveFormat(string path)
         {
            try
            {
               path = Path.GetPathRoot(path);
               if (File.Exists(path) || Directory.Exists(path))
               {
                  DriveInfo drive = new DriveInfo(path);
                  // DriveFormat is the name of the file system reported for the drive.
                  return drive.DriveFormat;
               }
               else
               {
                  return "";
               }
            }
            catch (ArgumentException)
            {
               return "";
            }
         }


         /// <summary>
         /// ドライブのデータを出力
         /// </summary>
         /// <param name="path">ドライブのパス</param>
         /// <returns>ドライブの情報</returns>
         public static string MyFormat(string path)
         {
            // If any getter returns "", the whole result is the fixed unknown text. On success,
            // each getter runs a second time while the string is built, so every call queries the
            // drive six times.
            if (GetDriveFreeSpace(path).Equals("") || GetDriveType(path).Equals("") || GetDriveFormat(path).Equals(""))
            {
               return "不明";
            }
            else
            {
               StringBuilder sb = new StringBuilder();
               // The result has the shape "空き容量 : 1,234,567 Byte ( HARD DISK DRIVE : NTFS ) ",
               // ending with a space.
               return sb
                  .Append("空き容量 : ")
                  .Append(GetDriveFreeSpace(path))
                  .Append(" Byte ( ")
                  .Append(GetDriveType(path))
                  .Append(" : ")
                  .Append(GetDriveFormat(path))
                  .Append(" ) ")
                  .ToString();
            }
         }
      }


      /// <summary>
      /// 文字関連
      /// </summary>
      public class CharacterFunction
      {
         /// <summary>
         /// 文章から数字以外を削除する
         /// </summary>
         /// <param name="character">対象の文章</param>
         /// <returns>数字以外を削除（正の数）文章化数字</returns>
         public static string StrToNumeral(string character)
         {
            //後ろから削除すれば添字の変化を防げる
            for (int i = character.Length - 1; i >= 0; i--)
            {
               //数値であるか判定
               if (!(char.IsDigit(character, i)))
               {
                  // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0–9. Signs and
                  // decimal points are removed too, so "-3.5kg" becomes "35". A null argument
                  // throws.
                  character = character.Remove(i, 1);
               }
            }
            return character;
         }


         /// <summary>
         /// その文字列が全て数字か判定する
         /// </summary>
         /// <param name="character">文字列</param>
         /// <returns>true:数字
         /// false:数字ではない</returns>
         public static bool CheckNumeral(string character)
         {
            for (int i = 0; i < character.Length; i++)
            {
               //数値であるか判定
               if (!(char.IsDigit(character, i)))
               {
                  return false;
               }
            }
            // An empty string returns true, because the loop never finds a non-digit.
            return true;
         }


         /// <summary>
         /// 文字列に含まれる指定した文字の数を返す
         /// </summary>
         /// <param name="s">対象の文字列</param>
         /// <param name="check">数える文字</param>
         /// <returns>文字数(int)</returns>
         public static int HowManyCharacterInString(string s, string check)
         {
            int characterCount = 0;

            for (int i = 0; i < s.Length; ++i)
            {
               // Each character becomes a one-character string and is compared with check, so a
               // check of two or more characters never matches and the result is 0. "a,b,c" with
               // "," gives 2.
               if (s[i].ToString() == check)
               {
                  ++characterCount;
               }
            }

            return characterCount;
         }


         /// <summary>
         /// バイト列の文字コードを判別する
         /// </summary>
         /// <param name="bytes">対象のバイト列</param>
         /// <returns>判別した文字コード。判別できないときは UTF-8</returns>
         public static System.Text.Encoding DetectEncoding(sbyte[] bytes)
         {
            // The runtime permits this array cast between sbyte[] and byte[], so the same data is
            // read as values 0–255 and the comparisons with 0x80 and above work.
            byte[] b = (byte[])(Array)bytes;
            int n = b.Length;

            // BOM
            if (n >= 4 && b[0] == 0xFF && b[1] == 0xFE && b[2] == 0 && b[3] == 0)
               return System.Text.Encoding.UTF32;
            // The UTF-32 little-endian BOM (FF FE 00 00) is tested first because it begins with
            // the UTF-16 little-endian BOM FF FE; in the other order, UTF-32 files would be
            // reported as UTF-16.
            if (n >= 2 && b[0] == 0xFF && b[1] == 0xFE)
               return System.Text.Encoding.Unicode;
            if (n >= 2 && b[0] == 0xFE && b[1] == 0xFF)
               return System.Text.Encoding.BigEndianUnicode;
            if (n >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
               return System.Text.Encoding.UTF8;

            // NUL を含むなら UTF-32 / UTF-16
            int evenZero = 0, oddZero = 0;
            // utf32 survives only if the length is a multiple of 4 and, as the loop checks, every
            // nonzero byte sits in the first two bytes of its 4-byte group.
            bool utf32 = n % 4 == 0;
            for (int i = 0; i < n; i++)
            {
               if (b[i] != 0) { if (i % 4 >= 2) utf32 = false; continue; }
               // Zero bytes are counted by even or odd offset to tell the byte order.
               // Little-endian UTF-16 such as 41 00 42 00 has its zeros at odd offsets: oddZero 2,
               // evenZero 0.
               if (i % 2 == 0) evenZero++; else oddZero++;
            }
            if (evenZero + oddZero > 0)
            {
               // Trace 41 00 00 00: the only nonzero byte is at offset 0, utf32 stays true, and
               // code page 12000 is returned. For 41 00 42 00, the 42 at offset 2 clears utf32,
               // and UTF-16 follows.
               if (utf32)
                  return System.Text.Encoding.GetEncoding((int)Encoding.UTF_32);
               // A tie goes to little-endian UTF-16 (code page 1200); more zeros at even offsets
               // mean big-endian.
               return oddZero >= evenZero ? System.Text.Encoding.GetEncoding((int)Encoding.UTF_16) : System.Text.Encoding.BigEndianUnicode;
            }

            // 各文字コードとして正しい多バイト文字のバイト数（不正なら -1）
            int sjis = 0, euc = 0, utf8 = 0;
            bool ascii = true;
            for (int i = 0; i < n; i++)
            {
               // A single byte of 0x80 or more means the data is not pure 7-bit, and the UTF-7
               // test is skipped.
               if (b[i] >= 0x80) { ascii = false; break; }
            }
            if (ascii)
            {
               // UTF-7: "+" の後に 16 ビット分以上の Base64 文字が続く
               for (int i = 0; i < n; i++)
               {
                  int run = 0;
                  // For each '+', run counts the base-64 characters directly after it: "+abc"
                  // gives run 3 and selects UTF-7, while "a+b" gives run 1.
                  while (b[i] == '+' && i + 1 + run < n && IsBase64(b[i + 1 + run]))
                     run++;
                  if (run >= 3)
                     return System.Text.Encoding.GetEncoding((int)Encoding.UTF_7);
               }
               // Pure 7-bit data with no such run is reported as UTF-8, which decodes it the same
               // as ASCII.
               return System.Text.Encoding.UTF8;
            }

            // Each of the three scoring loops adds the byte count of every well-formed multibyte
            // sequence it finds. At the first malformed one, the score becomes -1, which also ends
            // that loop.
            for (int i = 0; i < n && sjis >= 0; i++)
            {
               if (b[i] < 0x80) continue;
               if (b[i] >= 0xA1 && b[i] <= 0xDF) { sjis++; continue; }          // 半角カナ
               // A Shift_JIS lead byte in 81–9F or E0–FC needs a trail byte in 40–FC other than
               // 7F. The pair scores 2, and i skips the trail byte.
               if (((b[i] >= 0x81 && b[i] <= 0x9F) || (b[i] >= 0xE0 && b[i] <= 0xFC)) && i + 1 < n
                  && b[i + 1] >= 0x40 && b[i + 1] <= 0xFC && b[i + 1] != 0x7F)
               { sjis += 2; i++; continue; }
               sjis = -1;
            }
            for (int i = 0; i < n && euc >= 0; i++)
            {
               if (b[i] < 0x80) continue;
               // The lead byte sets the EUC-JP sequence length: 8F starts 3 bytes, 8E or A1–FE
               // starts 2, and anything else is invalid. Every following byte must be in A1–FE.
               int len = b[i] == 0x8F ? 3 : (b[i] == 0x8E || (b[i] >= 0xA1 && b[i] <= 0xFE)) ? 2 : 0;
               bool valid = len != 0 && i + len <= n;
               for (int k = 1; valid && k < len; k++)
                  valid = b[i + k] >= 0xA1 && b[i + k] <= 0xFE;
               if (valid) { euc += len; i += len - 1; } else euc = -1;
            }
            for (int i = 0; i < n && utf8 >= 0; i++)
            {
               if (b[i] < 0x80) continue;
               // UTF-8 lead bytes C2–DF, E0–EF and F0–F4 start 2-, 3- and 4-byte sequences. Each
               // continuation byte must have the form 10xxxxxx, tested with the mask 0xC0.
               int len = b[i] >= 0xC2 && b[i] <= 0xDF ? 2 : b[i] >= 0xE0 && b[i] <= 0xEF ? 3 : b[i] >= 0xF0 && b[i] <= 0xF4 ? 4 : 0;
               bool valid = len != 0 && i + len <= n;
               for (int k = 1; valid && k < len; k++)
                  valid = (b[i + k] & 0xC0) == 0x80;
               // Trace E3 81 82: UTF-8 scores 3. Shift_JIS takes E3 81 as a pair, then finds no
               // trail byte for 82 and scores -1. EUC-JP rejects 81 as a second byte and scores
               // -1. UTF-8 wins below.
               if (valid) { utf8 += len; i += len - 1; } else utf8 = -1;
            }

            // 同点なら UTF-8、EUC-JP、Shift_JIS の順
            if (utf8 >= euc && utf8 >= sjis && utf8 > 0)
               return System.Text.Encoding.UTF8;
            if (euc >= sjis && euc > 0)
               return System.Text.Encoding.GetEncoding("euc-jp");
            if (sjis > 0)
               return System.Text.Encoding.GetEncoding((int)Encoding.Shift_JIS);
            // Reached when all three scores are 0 or -1, which includes data that none of the
            // scorers accepts.
            return System.Text.Encoding.UTF8;
         }


         private static bool IsBase64(byte c)
         {
            // Letters, digits, '+' and '/' are accepted; the '=' padding character is not.
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '+' || c == '/';
         }


         /// <summary>
         /// Helpers for a password box and its confirmation box, applied to the pair together.
         /// </summary>
         public class Password
         {
            #region
            //背景色相違時に使用する色
            static Color Enabled_true = SystemColors.Window;
            /// <summary>
            /// Background for a pair whose boxes are both disabled; the window color above is used
            /// for an enabled pair with no text in it.
            /// </summary>
            static Color Enabled_false = SystemColors.ButtonFace;
            #endregion


            /// <summary>
            /// 文字列のパスワードの背景相違時に色を変える
            /// </summary>
            /// <param name="tb">パスワード</param>
            /// <param name="tb_conform">パスワード確認</param>
            /// <param name="correct">一致</param>
            /// <param name="error">不一致</param>
            public static void ChangeTextBoxBackColor(TextBox tb, TextBox tb_conform, Color correct, Color error)
            {
               //どちらかが入力可能であれば
               if (tb.Enabled || tb_conform.Enabled)
               {
                  //どちらかに文字が入力されている時
                  if (tb.Text.Length != 0 || tb_conform.Text.Length != 0)
                  {
                     // With text in either box, matching texts color both boxes with correct and
                     // differing texts color both with error, so "abc" against "ab" gives error.
                     if (tb.Text == tb_conform.Text)
                     {
                        tb.BackColor = correct;
                        tb_conform.BackColor = correct;
                     }
                     else
                     {
                        tb.BackColor = error;
                        tb_conform.BackColor = error;
                     }
                  }
                  else
                  {
                     tb.BackColor = Enabled_true;
                     tb_conform.BackColor = Enabled_true;
                  }
               }
               else
               {
                  // Reached only when both boxes are disabled; one enabled box is enough to take
                  // the branches above.
                  tb.BackColor = Enabled_false;
                  tb_conform.BackColor = Enabled_false;
               }
            }


            /// <summary>
            /// パスワードの一致を確認してから値をセットする
            /// </summary>
            /// <param name="tb">パスワード</param>
            /// <param name="tb_conform">パスワード確認</param>
            /// <returns>パスワードの値</returns>
            public static string SetPasswordTextBoxConform(TextBox tb, TextBox tb_conform)
            {
               // A mismatch returns null, while matching boxes return their common text. That text
               // is "" when both are empty, so callers must tell null apart from "".
               if (tb.Text != tb_conform.Text)
               {
                  return null;
               }
               else
               {
                  return tb_conform.Text;
               }
            }


            /// <summary>
            /// パスワードの文字を非表示にする
            /// </summary>
            /// <param name="tb">パスワード</param>
            /// <param name="tb_conform">パスワード確認</param>
            /// <param name="hide">非表示にするフラグ</param>
            /// <param name="mask">伏せ字文字</param>
            public static void SettingPassChar(TextBox tb, TextBox tb_conform, bool hide, char mask)
            {
               if (hide)
               {
                  tb.PasswordChar = mask;
                  tb_conform.PasswordChar = mask;
               }
               else
               {
                  // A PasswordChar of '\0' turns masking off and shows the text as typed.
                  tb.PasswordChar = '\0';
                  tb_conform.PasswordChar = '\0';
               }
            }
         }
      }
   }
}
