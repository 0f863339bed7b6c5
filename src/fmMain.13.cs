namespace EvleTor
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    using LanviTra;

    public partial class fmMain
    {
        private void viewADSFile(object sender) { throw new NotImplementedException(); }
        private void viewADSFileContent(object sender) { throw new NotImplementedException(); }
        private void CopyADSToStandardFile() { throw new NotImplementedException(); }
        private void deleteSelectedADSs() { throw new NotImplementedException(); }
        private void deleteSelectedFilesAndADSs() { throw new NotImplementedException(); }
        private void saveADSReport() { throw new NotImplementedException(); }
    }
}
