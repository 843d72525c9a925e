/*
 * Collects file paths into a list box, either from a multi-select dialog or from a drag-and-drop,
 * then renames every listed file in place. Execute reads the four text boxes once and applies a
 * search/replace rule plus a prefix and suffix to each file's base name. It rebuilds each path
 * from the directory, the new name and the original extension, then moves the file. The list box
 * is refilled with only the paths whose move raised no exception. Reset clears the inputs, the
 * status label and the list.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FileRenamer
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 開く ファイル選択，ドラッグ 共通処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog
            {
                Multiselect = true,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            };

            // ShowDialog returns a nullable bool, so comparing it with true treats both false and
            // null as a cancel.
            var result = dialog.ShowDialog();

            if (result == true)
            {
                this.AddFiles(dialog.FileNames);
            }
        }

        private void btnOpenFile_Drop(object sender, DragEventArgs e)
        {
            // Only file drops are handled; any other dragged data is ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                this.AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            Execute();
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// Paths are appended without a duplicate check, and Execute later processes every entry in
        /// list order.
        /// </summary>
        private void AddFiles(string[] files)
        {
            foreach (var file in files)
            {
                lbFiles.Items.Add(file);
            }
        }

        /// <summary>
        /// 実行処理
        /// </summary>
        private void Execute()
        {
            var items = lbFiles.Items;
            var exec = new List<string>();

            var search = inputSearch.Text;
            var replace = inputReplace.Text;
            var front = inputFront.Text;
            var back = inputBack.Text;

            // Counts only the moves whose new path differs from the old one, so files the rules
            // left unchanged stay in the list but are not counted.
            var renamed = 0;

            foreach (var item in items)
            {
                try
                {
                    // フルパスからファイル名と拡張子だけを抜き出して
                    var item_name = item.ToString();
                    // The extension is held apart so that the rules touch only the base name, e.g.
                    // "a.b.txt" gives name "a.b" and ext ".txt".
                    var name = Path.GetFileNameWithoutExtension(item_name);
                    var path = Path.GetDirectoryName(item_name);
                    var ext = Path.GetExtension(item_name);

                    // 置換処理
                    if (!string.IsNullOrEmpty(search))
                    {
                        // アスタリスクが含まれてているかで場合分け
                        if (search.Contains("*"))
                        {
                            // アスタリスクの左右を除く
                            var trim = search.Trim('*');
                            // Both "ab*" and "*ab*" trim to "ab", and only the first occurrence is
                            // removed without using the replace text, e.g. "xabab" becomes "xab".
                            if (name.Contains(trim))
                            {
                                var pos = name.IndexOf(trim);
                                name = name.Remove(pos, trim.Length);
                            }
                        }
                        else
                        {
                            if (name.Contains(search))
                            {
                                // Without an asterisk every occurrence is replaced, e.g. search
                                // "a" with replace "o" turns "banana" into "bonono".
                                name = name.Replace(search, replace);
                            }
                        }
                    }

                    // 追加処理
                    if (!string.IsNullOrEmpty(front) || !string.IsNullOrEmpty(back))
                    {
                        name = front + name + back;
                    }

                    // フルパスを再構成
                    var new_path = $"{path}\\{name}{ext}";

                    // ファイル名の変更
                    File.Move(item_name, new_path);

                    // 置換前と名前が変わっていたらカウント UIに反映させる前提
                    if (item_name != new_path)
                    {
                        renamed++;
                    }

                    // Reached only after Move succeeds, so a file that throws is dropped from the
                    // refreshed list.
                    exec.Add(new_path);
                }
                catch (Exception ex)
                {
                    // The error is shown for that file and the loop goes on to the next item.
                    MessageBox.Show(ex.Message);
                }
            }

            // ファイル一覧を削除して，結果を追加する
            lbFiles.Items.Clear();
            // The list now holds the new paths, so a second Execute applies the rules again to
            // files that are already renamed.
            foreach (var e in exec)
            {
                lbFiles.Items.Add(e);
            }

            Log.Content = $"{renamed} File(s) renamed";
        }

        /// <summary>
        /// リセット処理
        /// </summary>
        private void Reset()
        {

            inputSearch.Text = string.Empty;
            inputReplace.Text = string.Empty;
            inputFront.Text = string.Empty;
            inputBack.Text = string.Empty;
            Log.Content = string.Empty;

            lbFiles.Items.Clear();
        }
    }
}
