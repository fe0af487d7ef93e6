using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KokoroWindowEditor.Tests
{
    /// <summary>
    /// Drives Form1 as a user does, on synthetic 8 MiB ROM images of random bytes with a title at
    /// 0xA0. The offsets below are those of the グレイガ edition.
    /// </summary>
    public class Form1Tests
    {
        const int Node0Graphics = 0x74F70C, Node0Palette = 0x74FD0C, Node2Palette = 0x75178C;
        static readonly Color[] Colours = { Color.FromArgb(0xF8, 0x08, 0x00), Color.FromArgb(0x10, 0xA0, 0x38), Color.FromArgb(0x00, 0x40, 0xF8) };
        // Seventeen colours: 1 and 16 are one step from 0 in one channel, 2 to 15 are reds far from them.
        static readonly Color[] Seventeen = Enumerable.Range(0, 17).Select(i => i == 0 ? Color.FromArgb(0xF8, 0xF8, 0xF8)
            : i == 1 ? Color.FromArgb(0xF0, 0xF8, 0xF8) : i == 16 ? Color.FromArgb(0xF8, 0xF0, 0xF8) : Color.FromArgb(i * 8, 0, 0)).ToArray();
        // Mono's file dialog opens in the folder it was last in, and shows a warning box when that
        // folder is gone, so every test empties the same folder rather than deleting its own.
        readonly string dir = Path.Combine(Path.GetTempPath(), "KokoroWindowEditor.Tests");

        public Form1Tests()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }

        [Fact]
        public void OpenShowsTheFirstNavi()
        {
            byte[] rom = Rom("a.gba", "ROCKEXE6_GXXBR5J", 1);
            using (Form1 form = Open("a.gba"))
            {
                Assert.Equal("ROM ： グレイガ", Find<Label>(form, "label3").Text);
                Assert.True(Find<Panel>(form, "panel1").Enabled);
                Assert.True(Menu(form, "menuEdit").Enabled);
                Assert.True(Menu(form, "menuFileSave").Enabled && Menu(form, "menuFileSaveAs").Enabled);
                TreeView tree = Find<TreeView>(form, "treeView1");
                Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
                AssertShows(form, rom, Node0Graphics, Node0Palette, 32, 1);
            }
        }

        [Fact]
        public void OpenOtherEditionRenamesNodesAndUnknownTitleKeepsTheRom()
        {
            byte[] rom = Rom("f.gba", "ROCKEXE6_RXXBR6J", 2);
            Rom("x.gba", "ROCKEXE6_XXXXXXX", 3);
            using (Form1 form = Open("f.gba"))
            {
                Label label3 = Find<Label>(form, "label3");
                TreeView tree = Find<TreeView>(form, "treeView1");
                Assert.Equal("ROM ： ファルザー", label3.Text);
                Assert.Equal("アクアマン", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("アクアクロス（疲労）", tree.Nodes[3].Nodes[5].Text);
                Assert.Equal("アクアビースト", tree.Nodes[4].Nodes[0].Text);
                AssertShows(form, rom, 0x7517D8, 0x751DD8, 32, 1);

                string error = null;
                Click(Menu(form, "menuFileOpen"), Path.Combine(dir, "x.gba"), box => { error = box.Text; box.Close(); });
                Assert.Equal("エラー", error);
                Assert.Equal("ROM ： ファルザー", label3.Text);
                tree.SelectedNode = tree.Nodes[7].Nodes[0];
                AssertShows(form, rom, 0x751758, 0x753858, 16, 1);
            }
        }

        [Fact]
        public void ViewAndZoomShowTheSelectedGraphicAndItsPalette()
        {
            byte[] rom = Rom("a.gba", "ROCKEXE6_GXXBR5J", 4);
            using (Form1 form = Open("a.gba"))
            {
                TreeView tree = Find<TreeView>(form, "treeView1");
                // ロックマン passes 0x80 bytes after each graphic.
                tree.SelectedNode = tree.Nodes[2].Nodes[3];
                AssertShows(form, rom, 0x74FE8C + 3 * 0x180, Node2Palette + 3 * 32, 32, 1);
                Bitmap strip = (Bitmap)Find<PictureBox>(form, "pictureBox2").Image;
                for (int i = 0; i < 16; i++)
                    Assert.Equal(Colour(Word(rom, Node2Palette + 3 * 32 + 2 * i)).ToArgb(), strip.GetPixel(i * 8 + 4, 4).ToArgb());

                tree.SelectedNode = tree.Nodes[7].Nodes[4];
                AssertShows(form, rom, 0x75110C, Node2Palette, 16, 1);

                tree.SelectedNode = tree.Nodes[0].Nodes[2];
                Find<NumericUpDown>(form, "zoom").Value = 3;
                Assert.Equal(new Size(96, 48), Find<PictureBox>(form, "pictureBox1").Image.Size);
                AssertShows(form, rom, Node0Graphics + 2 * 256, Node0Palette + 2 * 64, 32, 3);
            }
        }

        [Fact]
        public void DumpWritesTheShownImage()
        {
            Rom("a.gba", "ROCKEXE6_GXXBR5J", 5);
            using (Form1 form = Open("a.gba"))
            {
                Bitmap shown = (Bitmap)Find<PictureBox>(form, "pictureBox1").Image;
                Click(Find<Button>(form, "button2"), Path.Combine(dir, "d.png"));
                Click(Menu(form, "menuDump"), Path.Combine(dir, "d.bmp"));
                foreach (string name in new[] { "d.png", "d.bmp" })
                {
                    using (Bitmap dumped = new Bitmap(Path.Combine(dir, name)))
                    {
                        Assert.Equal(shown.Size, dumped.Size);
                        for (int y = 0; y < shown.Height; y++)
                            for (int x = 0; x < shown.Width; x++)
                                Assert.Equal(shown.GetPixel(x, y).ToArgb(), dumped.GetPixel(x, y).ToArgb());
                    }
                }
            }
        }

        [Fact]
        public void ReplaceWritesTilesAndPaletteIntoTheSlotAndSaveKeepsTheRest()
        {
            byte[] rom = Rom("a.gba", "ROCKEXE6_GXXBR5J", 6);
            using (Form1 form = Open("a.gba"))
            {
                TreeView tree = Find<TreeView>(form, "treeView1");
                // リンクナビ（フルシンクロ） uses every other palette slot.
                tree.SelectedNode = tree.Nodes[1].Nodes[2];
                Click(Find<Button>(form, "button1"), Picture("r.png", 32, ImageFormat.Png));
                byte[] expected = Replaced(rom, Node0Graphics + 2 * 256, ExpectedTiles(32, Pattern));
                expected = Replaced(expected, 0x74FD2C + 2 * 64, Words(Colours));
                AssertShows(form, expected, Node0Graphics + 2 * 256, 0x74FD2C + 2 * 64, 32, 1);

                // A one-colour image gives a single palette entry.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Click(Find<Button>(form, "button1"), Picture("o.png", 32, ImageFormat.Png, 16, (x, y) => Colours[0]));
                expected = Replaced(expected, Node0Graphics + 256, new byte[256]);
                expected = Replaced(expected, Node0Palette + 64, Words(Colours.Take(1)));

                // An image twice the slot's height with seventeen colours fills only the slot and
                // its sixteen colours; colour 16 is drawn with the nearest one, 0.
                tree.SelectedNode = tree.Nodes[3].Nodes[0];
                Click(Find<Button>(form, "button1"), Picture("m.png", 32, ImageFormat.Png, 32, (x, y) => Seventeen[Many(x, y)]));
                Click(Menu(form, "menuFileSave"), null);

                expected = Replaced(expected, 0x75060C, ExpectedTiles(32, (x, y) => Many(x, y) % 16));
                expected = Replaced(expected, 0x75182C, Words(Seventeen.Take(16)));
                Assert.Equal(expected, File.ReadAllBytes(Path.Combine(dir, "a.gba")));
            }
        }

        [Fact]
        public void ReplaceFromGifWritesTilesAndPalette()
        {
            Rom("a.gba", "ROCKEXE6_GXXBR5J", 7);
            using (Form1 form = Open("a.gba"))
            {
                string gif = Picture("r.gif", 32, ImageFormat.Gif);
                Click(Menu(form, "menuReplace"), gif);
                Click(Menu(form, "menuFileSave"), null);

                byte[] saved = File.ReadAllBytes(Path.Combine(dir, "a.gba"));
                Assert.Equal(ExpectedTiles(32, Pattern), saved.Skip(Node0Graphics).Take(256).ToArray());
                using (Bitmap read = new Bitmap(gif))
                {
                    // The GIF's colours are compared as read back, at the first pixel of each index.
                    int[] first = { 0, 2, 5 };
                    for (int i = 0; i < 3; i++)
                        Assert.Equal(Word(read.GetPixel(first[i], 0)), Word(saved, Node0Palette + 2 * i));
                }
            }
        }

        [Fact]
        public void ReplaceOnAStubWritesOnlyItsTilesAndSaveAsWritesToTheNewFile()
        {
            byte[] rom = Rom("a.gba", "ROCKEXE6_GXXBR5J", 8);
            using (Form1 form = Open("a.gba"))
            {
                TreeView tree = Find<TreeView>(form, "treeView1");
                tree.SelectedNode = tree.Nodes[7].Nodes[4];
                Click(Menu(form, "menuReplace"), Picture("s.png", 16, ImageFormat.Png));

                // The colour at (15,15), index 1, becomes 0 and the top-left colour 1; after the
                // first three children the third colour moves to slot 15.
                byte[] expected = Replaced(rom, 0x75110C, ExpectedTiles(16, (x, y) => new[] { 1, 0, 15 }[Pattern(x, y)]));

                // With seventeen colours, colour 2 moves to slot 15 and colours 15 and 16 are drawn
                // with the nearest ones left, 14 and 0; only the stub's 128 bytes are written.
                tree.SelectedNode = tree.Nodes[7].Nodes[5];
                Click(Menu(form, "menuReplace"), Picture("t.png", 16, ImageFormat.Png, 32, (x, y) => Seventeen[Many(x, y)]));
                Click(Menu(form, "menuFileSaveAs"), Path.Combine(dir, "b.gba"));

                expected = Replaced(expected, 0x75118C, ExpectedTiles(16, (x, y) => new[] { 0, 1, 15, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 14, 0 }[Many(x, y)]));
                Assert.Equal(expected, File.ReadAllBytes(Path.Combine(dir, "b.gba")));
                Assert.Equal(rom, File.ReadAllBytes(Path.Combine(dir, "a.gba")));
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                string title = null, text = null;
                Answer(about =>
                {
                    title = about.Text;
                    text = Find<Label>(about, "label1").Text;
                    Find<Button>(about, "button1").PerformClick();
                });
                Menu(form, "menuAbout").PerformClick();
                Assert.Equal("バージョン情報", title);
                Assert.Contains("ココロウィンドウエディタ", text);
                Assert.Contains(typeof(Form2).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, text);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Form2);
            }
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            Form1 form = new Form1();
            form.Show();
            Menu(form, "menuFileExit").PerformClick();
            Application.DoEvents();
            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            form.Dispose();
        }

        byte[] Rom(string name, string title, int seed)
        {
            byte[] rom = new byte[8 * 1024 * 1024];
            new Random(seed).NextBytes(rom);
            Encoding.ASCII.GetBytes(title).CopyTo(rom, 0xA0);
            File.WriteAllBytes(Path.Combine(dir, name), rom);
            return rom;
        }

        // Pixel (x, y) has colour (x + y + 1) / 3 % 3, so the colours first appear in order
        // 0, 1, 2, the top row starts 0, 0, 1, 1, 1, 2 and some pixel pairs differ.
        static int Pattern(int x, int y) => (x + y + 1) / 3 % 3;

        // The top row starts 0, 0, 1 to 14, the next 15, 16; every other pixel has colour 0.
        static int Many(int x, int y) => x < 16 && y * 16 + x > 1 && y * 16 + x < 18 ? y * 16 + x - 1 : 0;

        string Picture(string name, int width, ImageFormat format, int height = 16, Func<int, int, Color> colour = null)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap bmap = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bmap.SetPixel(x, y, colour == null ? Colours[Pattern(x, y)] : colour(x, y));
                bmap.Save(path, format);
            }
            return path;
        }

        // The tiles of the top 16 rows of an image whose pixel (x, y) takes palette index index(x, y).
        static byte[] ExpectedTiles(int width, Func<int, int, int> index)
        {
            byte[] tiles = new byte[width * 8];
            for (int y = 0; y < 16; y++)
                for (int x = 0; x < width; x++)
                    tiles[TileByte(width, x, y)] |= (byte)(index(x, y) << (x % 2 * 4));
            return tiles;
        }

        static byte[] Replaced(byte[] rom, int offset, byte[] bytes)
        {
            byte[] copy = (byte[])rom.Clone();
            bytes.CopyTo(copy, offset);
            return copy;
        }

        // 8x8 tiles left to right, then top to bottom; the left pixel of a pair is the low nibble.
        static int TileByte(int width, int x, int y) => (y / 8 * (width / 8) + x / 8) * 32 + y % 8 * 4 + x % 8 / 2;

        static int Word(byte[] rom, int at) => rom[at] | rom[at + 1] << 8;

        static byte[] Words(IEnumerable<Color> colours) => colours.SelectMany(c => new[] { (byte)Word(c), (byte)(Word(c) >> 8) }).ToArray();

        static int Word(Color c) => c.R >> 3 | c.G >> 3 << 5 | c.B >> 3 << 10;

        static Color Colour(int word) => Color.FromArgb((word & 31) << 3, (word >> 5 & 31) << 3, (word >> 10 & 31) << 3);

        static void AssertShows(Form1 form, byte[] rom, int graphics, int palette, int width, int zoom)
        {
            Bitmap shown = (Bitmap)Find<PictureBox>(form, "pictureBox1").Image;
            for (int y = 0; y < 16; y++)
                for (int x = 0; x < width; x++)
                {
                    int index = rom[graphics + TileByte(width, x, y)] >> (x % 2 * 4) & 15;
                    Assert.Equal(Colour(Word(rom, palette + 2 * index)).ToArgb(), shown.GetPixel(x * zoom + zoom / 2, y * zoom + zoom / 2).ToArgb());
                }
        }

        Form1 Open(string name)
        {
            Form1 form = new Form1();
            form.Show();
            Click(Menu(form, "menuFileOpen"), Path.Combine(dir, name));
            return form;
        }

        // Clicks an item; a file dialog that it opens is given the path and accepted, and the
        // modal form shown after it, if any, is handed to next.
        static void Click(object item, string path, Action<Form> next = null)
        {
            if (path != null)
                Answer(dialog =>
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    if (next != null) Answer(next, dialog);
                });
            if (item is Button) ((Button)item).PerformClick();
            else ((ToolStripMenuItem)item).PerformClick();
        }

        // Under Mono the modal dialogs are Forms: a timer started before the click hands the
        // first modal one to the action.
        static void Answer(Action<Form> action, Form answered = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f != answered);
                if (modal == null) return;
                timer.Dispose();
                action(modal);
            };
            timer.Start();
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        static ToolStripMenuItem Menu(Form form, string name) =>
            Find<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripMenuItem>().SelectMany(m => new[] { m }.Concat(m.DropDownItems.Cast<ToolStripMenuItem>())).Single(m => m.Name == name);
    }
}
