/*
 * Test base that sets aside lottery.bin and lottery.xml in the Lottery folder under common
 * application data, keeping their bytes in memory. Dispose closes every open form and then
 * restores the files. Helpers write and read a three-draw lottery.bin with BinaryFormatter, open a
 * form and pump its messages, and reach private or protected members by reflection. The assembly
 * attribute turns off parallel runs, because every test shares these files and the user settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LotteryAnalysis.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LotteryAnalysis.Tests
{
    /// <summary>
    /// Base of the tests that open the program's windows: moves the program's data files aside
    /// and puts them back afterwards, and reaches the windows' private parts.
    /// </summary>
    public abstract class DataFile : IDisposable
    {
        protected static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Lottery");
        protected static readonly string BinPath = Path.Combine(Folder, "lottery.bin");
        protected static readonly string XmlPath = Path.Combine(Folder, "lottery.xml");
        /// <summary>
        /// Holds only the files that existed when the test began, keyed by their full path.
        /// </summary>
        private readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

        protected DataFile()
        {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Folder);
            foreach (string path in new[] { BinPath, XmlPath })
                if (File.Exists(path))
                {
                    saved[path] = File.ReadAllBytes(path);
                    File.Delete(path);
                }
        }

        public void Dispose()
        {
            // ToList copies the open forms first, so disposing one does not change the collection
            // being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            foreach (string path in new[] { BinPath, XmlPath })
            {
                // File.Delete does not throw for a missing file, so a file the test created is
                // removed, and any original is then written back byte for byte.
                File.Delete(path);
                if (saved.ContainsKey(path))
                    File.WriteAllBytes(path, saved[path]);
            }
        }

        /// <summary>
        /// Writes lottery.bin with the draws 1 (5 9 12 20 33 47), 2 (1 5 17 28 40 59) and
        /// 3 (2 9 14 28 41 60).
        /// </summary>
        protected static void SaveThreeDraws()
        {
            Lottery lottery = new Lottery();
            lottery.Add(1, new DateTime(2020, 12, 5), 5, 9, 12, 20, 33, 47);
            lottery.Add(2, new DateTime(2020, 12, 12), 1, 5, 17, 28, 40, 59);
            lottery.Add(3, new DateTime(2020, 12, 25), 2, 9, 14, 28, 41, 60);
            using (Stream stream = File.Create(BinPath))
                new BinaryFormatter().Serialize(stream, lottery);
        }

        protected static Lottery ReadSaved()
        {
            using (Stream stream = File.OpenRead(BinPath))
                return (Lottery)new BinaryFormatter().Deserialize(stream);
        }

        protected static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // DoEvents lets Load and the other queued messages run before the test inspects the
            // form.
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object owner, string name)
        {
            // Finds only instance fields declared on the owner's own type; a misspelt name makes
            // GetField return null, and the call then fails.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            // Protected methods inherited from a base control, such as OnKeyUp or OnMouseClick,
            // are found as well. Exceptions thrown inside arrive wrapped in
            // TargetInvocationException.
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        protected static void SetBoxes(Form form, params string[] numbers)
        {
            for (int i = 0; i < 6; i++)
                Get<TextBox>(form, "txtTen" + (i + 1)).Text = i < numbers.Length ? numbers[i] : "";
        }

        protected static List<int> Column(DataGridView grid, int column)
        {
            // Unboxes each cell as int, so the column must hold int values in every row.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (int)row.Cells[column].Value).ToList();
        }
    }
}
