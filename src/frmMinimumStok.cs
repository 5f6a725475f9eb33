/*
 * Shows each product's code, name and minimum stock in a read-only grid and copies the selected
 * row's minimum into a spinner. The selected product's id goes from the grid to the save handler
 * through the button's Tag, and KAYDET writes the spinner's value back to that product and reloads
 * the list.
 */
using System;
using System.Windows.Forms;

namespace AsStok
{
    public partial class frmMinimumStok : Form
    {
        public frmMinimumStok()
        {
            InitializeComponent();
        }

        private void frmMinimumStok_Load(object sender, EventArgs e)
        {
            // When the Yetki8 flag equals "E" the list still loads, but saving is disabled.
            if (CRMClass.glbdegiskenler.Yetki8 == "E")
            {
                btnKaydet.Enabled = false;
            }
            UrunListesi();
        }
        public static string SQL = "";
        public void UrunListesi()
        {
            SQL = "SELECT fldId,fldUrunKodu,fldUrunAdi,fldMin FROM  tblUrun";
            dgListe.DataSource = CRMClass.CRMData.VeriListele(SQL, "").Tables[0];
        }

        private void dgListe_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The hidden fldID column holds the product key used by the update.
                btnKaydet.Tag= dgListe.CurrentRow.Cells["fldID"].Value.ToString();
                // A missing row, an empty cell or a value above the spinner's 1000 limit throws:
                // the spinner keeps its old value and the Tag is emptied, so KAYDET saves nothing.
                nmrAdet.Value = int.Parse(dgListe.CurrentRow.Cells["clmMiktar"].Value.ToString());
            }
            catch (Exception)
            {
                btnKaydet.Tag = null;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int urunId;
            // A null or non-numeric Tag means no valid row is selected, so the click does nothing.
            if (!int.TryParse(Convert.ToString(btnKaydet.Tag), out urunId))
            {
                return;
            }
            // The spinner's default minimum of 0 and its maximum of 1000 bound the stored value.
            CRMClass.CRMData.VeriYaz("update tblUrun set fldMin=" + Convert.ToInt32(nmrAdet.Value) + " where fldId=" + urunId);
            MessageBox.Show("Değişiklik Kaydedilmiştir");
            // The grid is reloaded so it shows the saved minimum.
            UrunListesi();
        }
    }
}
