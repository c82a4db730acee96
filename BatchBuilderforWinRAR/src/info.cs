using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using LordeLio.Archiver;

namespace BatchBuilderforWinRAR
{
    public partial class info : Form
    {
        public info()
        {
            InitializeComponent();
            labelVersion.Text += Assembly.GetExecutingAssembly().GetName().Version.ToString();

            object[] customAttr
                = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            // Index 0 requires the assembly to carry an AssemblyCopyrightAttribute; without one
            // this throws IndexOutOfRangeException.
            labelAuthor.Text   = ((AssemblyCopyrightAttribute)customAttr[0]).Copyright;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Size = new Size(452, 157);
        }

      private void button_dll_Click(object sender, EventArgs e)
      {
         // Any size other than the collapsed one counts as expanded, so a second press collapses.
         if (this.Size != new Size(452, 157))
         {
            this.Size = new Size(452, 157);
            // Clearing here keeps entries from doubling the next time the list is filled.
            listBox_dll.Items.Clear();
            return;
         }
         this.Size = new Size(452, 359);

         // LHA
         LordeLio.Archiver.LHA unlha32ins = new LordeLio.Archiver.LHA();
         // An empty version string means that library gives no entry in the list.
         if (unlha32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("UNLHA32.DLL Version : " + unlha32ins.GetVersionFull());
         }

         // ZIP
         LordeLio.Archiver.ZIP unzip32ins = new LordeLio.Archiver.ZIP();
         if (unzip32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("UNZIP32.DLL Version : " + unzip32ins.GetVersionFull());
         }
         
         // RAR
         LordeLio.Archiver.RAR unrar32ins = new LordeLio.Archiver.RAR();
         if (unrar32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("UNRAR32.DLL Version : " + unrar32ins.GetVersionFull());
         }

         // 7zip
         LordeLio.Archiver.SevenZIP unlzma32ins = new LordeLio.Archiver.SevenZIP();
         if (unlzma32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("7-ZIP32.DLL Version : " + unlzma32ins.GetVersionFull());
         }

         // CAB
         LordeLio.Archiver.CAB uncab32ins = new LordeLio.Archiver.CAB();
         if (uncab32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("CAB32.DLL Version : " + uncab32ins.GetVersionFull());
         }
        
         // TAR
         LordeLio.Archiver.TAR untar32ins = new LordeLio.Archiver.TAR();
         if (untar32ins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("TAR32.DLL Version : " + untar32ins.GetVersionFull());
         }
        
         // ARJ
         LordeLio.Archiver.ARJ unarj32jins = new LordeLio.Archiver.ARJ();
         if (unarj32jins.GetVersionFull().Length != 0)
         {
            listBox_dll.Items.Add("UNARJ32J.DLL Version : " + unarj32jins.GetVersionFull());
         }
      }

      /// <summary>
      /// Collapses at load, so the DLL list stays hidden until it is requested, even though the
      /// designer sets a taller client size.
      /// </summary>
      private void info_Load(object sender, EventArgs e)
      {
         this.Size = new Size(452, 157);
      }
   }
}
