/*
 * Builds the version dialog's controls, then overwrites the designer's label text with the name
 * and running product version.
 */
using System;
using System.Windows.Forms;

namespace KokoroWindowEditor
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            label1.Text = "ココロウィンドウエディタ\r\nバージョン " + Application.ProductVersion;
        }
    }
}
