/*
 * Loads a GBA ROM image into memory, shows its 4bpp tiled pictures and 16-colour palettes picked
 * from a tree, and writes imported images back into the buffer. Opening checks the header title
 * and picks one of two sets of offset tables. On selection, the node's parent index chooses the
 * group and the node's own index chooses the slot; treeView1_AfterSelect turns these into byte
 * offsets and decodes them through getpalette, getgraphics and Read4bpp. Import runs the reverse
 * path: GetPalette, Convert4bpp, a copy into ROM, then a redraw. Edits stay in the ROM array until
 * a save writes the whole buffer to disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace KokoroWindowEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Whole file contents as read by File.ReadAllBytes. Every read and write below indexes
        /// straight into this array, and saving writes it back unchanged in length.
        /// </summary>
        private byte[] ROM;//ロックマンエグゼ6のROM
        /// <summary>
        /// False until the first successful open. After that, reopening redraws the current
        /// selection from the new buffer.
        /// </summary>
        private bool romOpen;
        private string FileName;
        /// <summary>
        /// One base offset per top-level tree node 0 to 6, indexed by the selected node's parent
        /// index. Each child slot adds 256 bytes, which is 32x16 pixels at two pixels per byte.
        /// </summary>
        private int[] graphicsoffsets = new int[] { 0x74F70C, 0x74F70C, 0x74FE8C, 0x75060C, 0x75060C, 0x75158C, 0x75158C };
        /// <summary>
        /// Extra bytes added per child index on top of the 256-byte stride. For group 2, child 1
        /// starts 256 + 0x80 = 384 bytes after the base.
        /// </summary>
        private int[] graphicsskipsize = new int[] { 0x00, 0x00, 0x80, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Palette base per group. A palette is 16 BGR555 colours, so 32 bytes.
        /// </summary>
        private int[] paletteoffsets = new int[] { 0x74FD0C, 0x74FD2C, 0x75178C, 0x75182C, 0x75196C, 0x751A0C, 0x751A2C };
        /// <summary>
        /// Multiplier on the 32-byte palette stride. With 2, child 2 of group 0 reads its palette
        /// 2*32*2 = 128 bytes after the base.
        /// </summary>
        private int[] paletteskipsize = new int[] { 0x02, 0x02, 0x01, 0x01, 0x01, 0x02, 0x01 };
        /// <summary>
        /// Pixel width per group, indexed 0 to 7. Index 7 is the number node whose graphics are
        /// 16x16; the rest are 32x16.
        /// </summary>
        private int[] widths = new int[] { 32, 32, 32, 32, 32, 32, 32, 16 };
        /// <summary>
        /// One offset per child of tree node 7, in the same order as its 13 children.
        /// </summary>
        private int[] stubsoffsets = new int[] { 0x74F68C, 0x74FF8C, 0x75100C, 0x75108C, 0x75110C, 0x75118C, 0x75120C, 0x75128C, 0x75130C, 0x75138C, 0x75140C, 0x75148C, 0x75150C };
        /// <summary>
        /// Name prefixes written into the tree labels when the first header title matches;
        /// falzarNavi plays the same part for the second.
        /// </summary>
        private string[] gregarNavi = new string[] { "ヒート", "エレキ", "スラッシュ", "キラー", "チャージ" };
        private string[] falzarNavi = new string[] { "アクア", "トマホーク", "テング", "グランド", "ダスト" };
        public Form1()
        {
            InitializeComponent();
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                byte[] newRom = File.ReadAllBytes(openFileDialog1.FileName);
                // Header bytes 0xA0 to 0xAF hold the GBA game title and game code. A file too
                // short to contain them leaves this buffer zeroed, which matches no case and ends
                // in the error message.
                byte[] gametitle = new byte[0x10];
                if (newRom.Length >= 0xB0) Array.Copy(newRom, 0xA0, gametitle, 0, 0x10);
                // Code page 932 decodes the header bytes as Shift-JIS text.
                string title = Encoding.GetEncoding(932).GetString(gametitle);
                switch (title)
                {
                    case "ROCKEXE6_GXXBR5J":
                        label3.Text = "ROM ： グレイガ";
                        // The offset tables are reassigned for each accepted title. This also
                        // restores the first set after a file with the second title was open.
                        graphicsoffsets = new int[] { 0x74F70C, 0x74F70C, 0x74FE8C, 0x75060C, 0x75060C, 0x75158C, 0x75158C };
                        paletteoffsets = new int[] { 0x74FD0C, 0x74FD2C, 0x75178C, 0x75182C, 0x75196C, 0x751A0C, 0x751A2C };
                        stubsoffsets = new int[] { 0x74F68C, 0x74FF8C, 0x75100C, 0x75108C, 0x75110C, 0x75118C, 0x75120C, 0x75128C, 0x75130C, 0x75138C, 0x75140C, 0x75148C, 0x75150C };
                        break;
                    case "ROCKEXE6_RXXBR6J":
                        label3.Text = "ROM ： ファルザー";
                        graphicsoffsets = new int[] { 0x7517D8, 0x7517D8, 0x751F58, 0x7526D8, 0x7526D8, 0x753658, 0x753658 };
                        paletteoffsets = new int[] { 0x751DD8, 0x751DF8, 0x753858, 0x7538F8, 0x753A38, 0x753AD8, 0x753AF8 };
                        stubsoffsets = new int[] { 0x751758, 0x752058, 0x7530D8, 0x753158, 0x7531D8, 0x753258, 0x7532D8, 0x753358, 0x7533D8, 0x753458, 0x7534D8, 0x753558, 0x7535D8 };
                        break;
                    // Returning here leaves ROM, FileName and the tables of any earlier file
                    // unchanged.
                    default:
                        MessageBox.Show("ロックマンエグゼ6のROMではありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                ROM = newRom;
                // group does not equal the node index in every case. Cases 0, 1, 3 and 4 rename
                // children 0 to 4 of that top-level node. Case 2 renames children 5 to 9 of node
                // 3. Child 5 of nodes 0 and 1 keeps its designer text.
                for (int group = 0; group < 5; group++)//ロックマン名設定
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (title == "ROCKEXE6_GXXBR5J")
                        {
                            switch (group)
                            {
                                case 0:
                                case 1:
                                    treeView1.Nodes[group].Nodes[i].Text = gregarNavi[i] + "マン";
                                    break;
                                case 2://疲労
                                    treeView1.Nodes[3].Nodes[i + 5].Text = gregarNavi[i] + "クロス（疲労）";
                                    break;
                                case 3:
                                    treeView1.Nodes[group].Nodes[i].Text = gregarNavi[i] + "クロス";
                                    break;
                                case 4://ビースト
                                    treeView1.Nodes[group].Nodes[i].Text = gregarNavi[i] + "ビースト";
                                    break;
                            }
                        }
                        else if (title == "ROCKEXE6_RXXBR6J")
                        {
                            switch (group)
                            {
                                case 0:
                                case 1:
                                    treeView1.Nodes[group].Nodes[i].Text = falzarNavi[i] + "マン";
                                    break;
                                case 2://疲労
                                    treeView1.Nodes[3].Nodes[i + 5].Text = falzarNavi[i] + "クロス（疲労）";
                                    break;
                                case 3:
                                    treeView1.Nodes[group].Nodes[i].Text = falzarNavi[i] + "クロス";
                                    break;
                                case 4://ビースト
                                    treeView1.Nodes[group].Nodes[i].Text = falzarNavi[i] + "ビースト";
                                    break;
                            }
                        }
                    }
                }
                FileName = openFileDialog1.FileName;
                panel1.Enabled = true;
                menuEdit.Enabled = true;
                menuFileSave.Enabled = true;
                menuFileSaveAs.Enabled = true;
                // On a reopen this redraws the current node from the new buffer, so the display
                // reflects the new file even when the selection set below does not change.
                if(romOpen)
                {
                    treeView1_AfterSelect(null, new TreeViewEventArgs(treeView1.SelectedNode));
                }
                romOpen = true;
                // Setting SelectedNode raises AfterSelect, so the first child of node 0 is drawn
                // at once.
                treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];//リンクナビ　ヒート
                treeView1.Focus();
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Top-level group nodes have no image of their own.
            if (e.Node.Parent == null) return;
            int[] pal;
            // Node 7 has no palette table of its own and borrows the first palette of group 2.
            // Other nodes use base + index*32*skip; for group 3, child 6 reads 6*32*1 = 192 bytes
            // after the base.
            if(e.Node.Parent.Index == 7)
            {
                pal = getpalette(ROM, paletteoffsets[2]);//クロス端だけパレットが共通
            }
            else pal = getpalette(ROM, paletteoffsets[e.Node.Parent.Index] + (e.Node.Index * 32 * paletteskipsize[e.Node.Parent.Index]));
            byte[] image;
            // Example for the graphics offset: group 3, child 6 starts at graphicsoffsets[3] +
            // 6*256 + 0 = base + 1536.
            if (e.Node.Parent.Index == 7)
            {
                image = getgraphics(ROM, stubsoffsets[e.Node.Index], 16, 16);
            }
            else image = getgraphics(ROM, graphicsoffsets[e.Node.Parent.Index] + (e.Node.Index * 256) + graphicsskipsize[e.Node.Parent.Index] * e.Node.Index, 32, 16);
            // Both branches read exactly as many bytes as Read4bpp consumes: 256 for 32x16 and 128
            // for 16x16.
            Bitmap bmap = Read4bpp(widths[e.Node.Parent.Index], 16, image, pal);
            // A 128x8 strip is drawn as 16 swatches, each 8 pixels wide, in palette order.
            pictureBox2.Image = new Bitmap(128, 8);
            Graphics grap = Graphics.FromImage(pictureBox2.Image);
            for(int i = 0; i < pal.Length; i++)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(pal[i])))
                    grap.FillRectangle(brush, i * 8, 0, 8, 8);
            }
            grap.Dispose();
            // Zoom runs from 1 to 4. For zoom 3, a 32x16 image becomes 96x48.
            if (zoom.Value > 1)
            {
                Bitmap bmapzoomed = new Bitmap(widths[e.Node.Parent.Index] * (int)zoom.Value, 16 * (int)zoom.Value);
                Graphics grap2 = Graphics.FromImage(bmapzoomed);
                grap2.InterpolationMode = InterpolationMode.NearestNeighbor;
                // Nearest-neighbour sampling with half-pixel offset keeps each source pixel a
                // solid square with no blurred or shifted edge.
                grap2.PixelOffsetMode = PixelOffsetMode.Half;
                grap2.DrawImage(bmap, 0, 0, bmapzoomed.Width, bmapzoomed.Height);
                grap2.Dispose();
                pictureBox1.Image = bmapzoomed;
            }
            else pictureBox1.Image = bmap;
        }

        private byte[] getgraphics(byte[] source, int offset, int width, int height)
        {
            // Precedence makes this (h*w + (h*w)%2 + 1)/2. For 32x16 that is (512+0+1)/2 = 256
            // bytes; for 16x16 it is 128.
            int length = ((height * width + height * width % 2 + 1) / 2);
            byte[] array = new byte[length];
            Array.Copy(source, offset, array, 0, length);
            return array;
        }

        /// <summary>
        /// Reads 16 little-endian 16-bit colours starting at a byte offset and converts each one to
        /// ARGB.
        /// </summary>
        private unsafe int[] getpalette(byte[] source, int offset)
        {
            int[] array = new int[16];
            fixed (byte* baseptr = &source[0])
            {
                for (int i = 0; i < 16; ++i)
                {
                    // offset >> 1 turns the byte offset into an index of shorts, so an odd offset
                    // would round down to the even byte before it.
                    array[i] = bgr2argb(*((short*)baseptr + (offset >> 1) + i));
                }
            }
            return array;
        }
        /// <summary>
        /// Decodes GBA 4bpp tile data. The loops walk 8x8 tiles left to right, then top to bottom;
        /// each tile row takes 4 bytes, so a tile takes 32 bytes.
        /// </summary>
        private unsafe Bitmap Read4bpp(int width, int height, byte[] graphics, int[] palette)
        {
            Bitmap bmap = new Bitmap(width, height);
            BitmapData bmpd = bmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Writing through an int pointer with a row stride of width matches Format32bppArgb,
            // where each row is width*4 bytes.
            int* bmp = (int*)bmpd.Scan0.ToPointer();

            int i = 0;
            for (int y = 0; y < height; y += 8)
            {
                for (int x = 0; x < width; x += 8)
                {
                    for (int j = 0; j < 8; ++j)
                    {
                        for (int k = 0; k < 8; ++k)
                        {
                            byte pix = graphics[i];
                            byte left = (byte)(pix >> 4);
                            // The low nibble is the left pixel of each pair and the high nibble
                            // the right one. k advances twice per byte.
                            byte right = (byte)(pix & 15);
                            *(bmp + x + ((y + j) * width) + k) = palette[right];
                            ++k;
                            *(bmp + x + ((y + j) * width) + k) = palette[left];
                            ++i;
                        }
                    }
                }
            }
            bmap.UnlockBits(bmpd);
            return bmap;
        }
        /// <summary>
        /// BGR555 stores red in bits 0 to 4, green in 5 to 9 and blue in 10 to 14. Each channel is
        /// shifted left 3, so 0x7FFF gives 248,248,248 at full alpha.
        /// </summary>
        private int bgr2argb(short bgr)
        {
            byte a = 255;
            byte r = (byte)((bgr & 0x1F) << 3);
            byte g = (byte)(((bgr >> 5) & 0x1F) << 3);
            byte b = (byte)(((bgr >> 10) & 0x1F) << 3);
            return (a << 24) | (r << 16) | (g << 8) | b;
        }

        private unsafe void button1_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) return;
            if (treeView1.SelectedNode.Parent == null) return;
            if(openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // A 32-bit copy, so that SetPixel below also works on GIFs and other indexed images.
                Bitmap bmapin = new Bitmap(Image.FromFile(openFileDialog2.FileName));
                // Colours are collected in the order they are first met while scanning rows, so
                // the colour of pixel (0,0) becomes palette entry 0.
                List<int> palin = GetPalette(bmapin);
                // For node 7 the palette is taken from a copy whose first two pixels hold the
                // colours of (15,15) and (0,0). This makes (15,15) entry 0 and (0,0) entry 1 if it
                // differs. The pixels that are converted still come from bmapin.
                if (treeView1.SelectedNode.Parent.Index == 7)
                {
                    Bitmap bmap = new Bitmap(bmapin);
                    bmap.SetPixel(0, 0, bmapin.GetPixel(15, 15));
                    bmap.SetPixel(1, 0, bmapin.GetPixel(0, 0));
                    palin = GetPalette(bmap);
                    // Children 3 to 12 of node 7 are the digit labels. For them, entry 2 moves to
                    // slot 15 and slot 2 becomes 0. CopyTo into 16 slots relies on GetPalette
                    // stopping at 16 entries.
                    if (treeView1.SelectedNode.Index > 2)
                    {
                        int[] temp = new int[16];
                        palin.CopyTo(temp);
                        temp[15] = temp[2];
                        temp[2] = 0;
                        palin = new List<int>(temp);
                    }
                }
                else
                {
                    // Pixels (1,0) and (2,0) are overwritten with palette entries 0 and 1 (if the
                    // image has a second colour) before conversion. These changes end up in the
                    // written graphics.
                    bmapin.SetPixel(1, 0, bmapin.GetPixel(0, 0));
                    if (palin.Count > 1) bmapin.SetPixel(2, 0, Color.FromArgb(bgr2argb((short)palin[1])));
                }
                // The number of bytes written depends on the imported image's size, up to the size
                // of the slot: width times 16 pixels, two per byte.
                List<byte> img = Convert4bpp(bmapin, true, palin);
                // A 32-wide slot takes at most 32*8 = 256 bytes. A smaller image writes fewer
                // bytes and leaves the rest of the slot as it was.
                int length = Math.Min(img.Count, widths[treeView1.SelectedNode.Parent.Index] * 8);
                if (treeView1.SelectedNode.Parent.Index != 7)
                    Array.Copy(img.ToArray(), 0, ROM, graphicsoffsets[treeView1.SelectedNode.Parent.Index] + (treeView1.SelectedNode.Index * 256) + graphicsskipsize[treeView1.SelectedNode.Parent.Index] * treeView1.SelectedNode.Index, length);
                else Array.Copy(img.ToArray(), 0, ROM, stubsoffsets[treeView1.SelectedNode.Index], length);
                if (treeView1.SelectedNode.Parent.Index != 7)
                {
                    // The target palette is found with the same offset formula the display uses.
                    // Node 7 images get no palette write, since their palette is shared.
                    fixed (byte* baseptr = &ROM[paletteoffsets[treeView1.SelectedNode.Parent.Index] + treeView1.SelectedNode.Index * 32 * paletteskipsize[treeView1.SelectedNode.Parent.Index]])
                    {
                        for (int i = 0; i < palin.Count; i++)
                        {
                            *((short*)baseptr + i) = (short)palin[i];
                        }
                    }
                }
                // Redraws from the modified ROM buffer so the imported result shows at once.
                treeView1_AfterSelect(null, new TreeViewEventArgs(treeView1.SelectedNode));
            }
        }

        /// <summary>
        /// Returns up to 16 distinct colours as BGR555 values. Colours that differ only in their
        /// low 3 bits per channel, or only in alpha, merge into one entry.
        /// </summary>
        private unsafe List<int> GetPalette(Bitmap img)
        {
            BitmapData bmpd = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int* bmp = (int*)bmpd.Scan0.ToPointer();
            List<int> pal = new List<int>();
            for (int i = 0; i < img.Width * img.Height; i++)
            {
                // pixel index i walks rows in order, because a 32bpp row holds exactly Width ints.
                if (!pal.Contains(argb2bgr(bmp[i])))
                {
                    pal.Add(argb2bgr(bmp[i]));
                }
                // The list stops at 16 entries; Convert4bpp draws any further colour with the
                // closest of them.
                if (pal.Count >= 16)
                    break;
            }
            img.UnlockBits(bmpd);
            return pal;
        }
        /// <summary>
        /// Packs each pair of pixels into one byte of palette indices, then either reorders the
        /// bytes into 8x8 tiles or keeps them in row order.
        /// </summary>
        static private List<byte> Convert4bpp(Bitmap imin, bool tiled, List<int> pal)
        {
            List<byte> imout = new List<byte>();
            int w = imin.Width, h = imin.Height;
            int pixelcount = w * h;
            int n = 0;
            // Same size rule as getgraphics. An odd pixel count such as 3 gives 2 bytes, and the
            // nibbles past the last pixel stay 0.
            int bytesArrayLength = (pixelcount + pixelcount % 2 + 1) / 2;
            int[] tmp = new int[bytesArrayLength];
            int buf_pos = 0;
            for (int i = 0; i < bytesArrayLength; i++)
            {
                int curByte = 0;
                for (int j = 0; j < 2; j++)
                {
                    if (n < pixelcount)
                    {
                        int GP_idx;
                        // n walks the image row by row: n % w is x and n / w is y.
                        int col_px = argb2bgr(imin.GetPixel(n % w, n / w).ToArgb());
                        if (pal.Contains(col_px))
                        {
                            GP_idx = pal.IndexOf(col_px);
                        }
                        else
                        {
                            GP_idx = getClosest2BppPaletteIdx(pal, col_px);
                        }
                        // The first pixel of each pair goes in the low nibble, matching Read4bpp.
                        curByte |= (GP_idx << (j * 4));
                    }
                    ++n;
                }
                tmp[buf_pos++] = curByte;
            }

            // The tiled order is used only when both sides are multiples of 8. Any other size is
            // written row by row, which Read4bpp will not read as tiles.
            if (tiled && w % 8 == 0 && h % 8 == 0)
            {//write in 8*8-chunks
                for (int k = 0; k < (h / 8); k++)
                {
                    for (int j = 0; j < (w / 8); j++)
                    {
                        for (int y = 0; y < 8; y++)
                        {
                            for (int x = 0; x < 4; x++)
                            {
                                int px = j * 8 + x * 2, py = k * 8 + y;
                                // Example with w=32: tile j=1, k=0, row y=2, byte x=3 gives px=14,
                                // py=2, so the byte is tmp[(64+14)/2] = tmp[39].
                                int pixelIDx = (py * w + px) / 2;
                                imout.Add((byte)tmp[pixelIDx]);
                            }
                        }
                    }
                }
            }
            else
            {//write linearly
                for (int i = 0; i < tmp.Length; i++)
                {
                    imout.Add((byte)tmp[i]);
                }
            }
            return imout;
        }

        /// <summary>
        /// Drops the low 3 bits of each 8-bit channel and ignores alpha. Red 0xFFFF0000 becomes
        /// 0x001F.
        /// </summary>
        static private int argb2bgr(int argb)
        {
            int re = (argb & 0xFF0000) >> (16 + 3);
            int gr = (argb & 0x00FF00) >> (8 + 3);
            int bl = (argb & 0x0000FF) >> 3;
            return (bl << 10) | (gr << 5) | re;
        }
        /// <summary>
        /// Starts with entry 0 as the best match and returns early on an exact match. On a tie the
        /// lower index wins, and an empty list gives 0.
        /// </summary>
        static private int getClosest2BppPaletteIdx(List<int> pal, int col)
        {
            int tmpidx = 0;
            for (int i = 1; i < pal.Count; i++)
            {
                if (pal[i] == col) return i;
                if (color2BppDistance(col, pal[i]) < color2BppDistance(col, pal[tmpidx]))
                    tmpidx = i;
            }
            return tmpidx;
        }
        /// <summary>
        /// Sum of absolute differences of the three 5-bit channels, from 0 to 93. White against
        /// black gives 31*3 = 93.
        /// </summary>
        static private int color2BppDistance(int c1, int c2)
        {
            int blue = (c1 & 0x7C00) >> 10, grn = (c1 & 0x03E0) >> 5, red = (c1 & 0x001F);
            int bluA = (c2 & 0x7C00) >> 10, grnA = (c2 & 0x03E0) >> 5, redA = (c2 & 0x001F);
            return Math.Abs(blue - bluA) + Math.Abs(grn - grnA) + Math.Abs(red - redA);
        }

        /// <summary>
        /// Writes the whole in-memory buffer over FileName, which is either the opened path or the
        /// last Save As target.
        /// </summary>
        private void menuFileSave_Click(object sender, EventArgs e)
        {
            File.WriteAllBytes(FileName, ROM);
        }

        /// <summary>
        /// Updates FileName before saving, so later overwrite saves go to the new path.
        /// </summary>
        private void menuFileSaveAs_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileName = saveFileDialog1.FileName;
                menuFileSave_Click(null, null);
            }
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Redraws only when a leaf is selected, so the new zoom factor takes effect.
        /// </summary>
        private void zoom_ValueChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) return;
            if (treeView1.SelectedNode.Parent == null) return;
            treeView1_AfterSelect(null, new TreeViewEventArgs(treeView1.SelectedNode));
        }

        /// <summary>
        /// Opens the address in the shell's default handler.
        /// </summary>
        private void menuTREZ_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://forums.therockmanexezone.com/index/");
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner.
            Form2 FormAbout = new Form2();
            FormAbout.ShowDialog(this);
        }

        /// <summary>
        /// Saves what pictureBox1 shows, so the exported image is scaled by the current zoom and
        /// has full alpha.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) return;
            if (treeView1.SelectedNode.Parent == null) return;
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // Extensions are compared case-insensitively. Any extension other than the three
                // listed writes no file.
                string extension = Path.GetExtension(saveFileDialog2.FileName);
                switch (extension.ToUpper())
                {
                    case ".PNG":
                        pictureBox1.Image.Save(saveFileDialog2.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case ".GIF":
                        pictureBox1.Image.Save(saveFileDialog2.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case ".BMP":
                        pictureBox1.Image.Save(saveFileDialog2.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                }
            }
        }

        /// <summary>
        /// The forwarded handler does not use its arguments, so passing nulls is enough.
        /// </summary>
        private void menuReplace_Click(object sender, EventArgs e)
        {
            button1_Click(null, null);
        }

        /// <summary>
        /// Same forwarding as the replace menu, to the dump button's handler.
        /// </summary>
        private void menuDump_Click(object sender, EventArgs e)
        {
            button2_Click(null, null);
        }

        /// <summary>
        /// Opens another web page in the default handler, like the menu item above.
        /// </summary>
        private void menuEXE6wiki_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www65.atwiki.jp/mmnbhack/");
        }
    }
}
