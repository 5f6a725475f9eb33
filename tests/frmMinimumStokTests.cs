/*
 * Tests for the minimum-stock form, run against the MySQL database named by the AsStok connection
 * string. Each test seeds tblUrun with Urunler, opens the form, reads its private controls through
 * Kontrol, and compares grid and table as pipe-joined strings from Satirlar and Tablo. Message
 * boxes and the blocking startup call are closed by WinForms timers that tick inside the modal
 * loop those calls run.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AsStok.Tests
{
    public class frmMinimumStokTests
    {
        // Empties tblUrun, then adds one product for each minimum given (DBNull for an empty cell).
        static void Urunler(params object[] minimumlar)
        {
            CRMClass.CRMData.VeriYaz("DELETE FROM tblUrun");
            using (var baglanti = new MySqlConnection(ConfigurationManager.ConnectionStrings["AsStok"].ConnectionString))
            {
                baglanti.Open();
                for (int i = 0; i < minimumlar.Length; i++)
                {
                    var komut = new MySqlCommand("INSERT INTO tblUrun (fldUrunKodu,fldUrunAdi,fldMin) VALUES (@kod,@ad,@min)", baglanti);
                    komut.Parameters.AddWithValue("@kod", "U" + i);
                    komut.Parameters.AddWithValue("@ad", "Ürün " + i);
                    // A DBNull.Value argument stores NULL, so Urunler(5, DBNull.Value) gives U0
                    // with minimum 5 and U1 with no minimum.
                    komut.Parameters.AddWithValue("@min", minimumlar[i]);
                    komut.ExecuteNonQuery();
                }
            }
        }

        static string[] Tablo()
        {
            // Columns are joined with '|' in fldId order, so a NULL fldMin becomes an empty last
            // field, like "2|U1|Ürün 1|".
            return CRMClass.CRMData.VeriListele("SELECT fldId,fldUrunKodu,fldUrunAdi,fldMin FROM tblUrun ORDER BY fldId", "").Tables[0]
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        static string[] Satirlar(DataGridView liste)
        {
            // The columns are listed in the same order as Tablo's SELECT, so the two arrays can be
            // compared directly as long as the grid lists rows in fldId order.
            return liste.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", new[] { "fldID", "clmUrunKodu", "clmUrunAdi", "clmMiktar" }.Select(k => r.Cells[k].Value))).ToArray();
        }

        static T Kontrol<T>(Form form, string ad)
        {
            // A misspelled control name makes GetField return null and GetValue throw, which fails
            // the test.
            return (T)typeof(frmMinimumStok).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static frmMinimumStok Ac(string yetki)
        {
            // Yetki8 is set before the form is built; the last test shows "E" leaves KAYDET
            // disabled and "H" enables it.
            CRMClass.glbdegiskenler.Yetki8 = yetki;
            var form = new frmMinimumStok();
            form.Show();
            return form;
        }

        // Runs islem; a message box it shows is closed and its strings returned (null when none is shown).
        static string MesajiKapat(Action islem)
        {
            string mesaj = null;
            // A WinForms timer ticks only while a message loop runs, so it fires inside a message
            // box's modal loop; if islem shows no box, it never ticks and mesaj stays null.
            var zaman = new Timer { Interval = 300 };
            zaman.Tick += (s, e) =>
            {
                zaman.Stop();
                // ToList copies the forms first because closing one changes Application.OpenForms
                // during the loop.
                foreach (Form kutu in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMinimumStok)).ToList())
                {
                    // The box's private string fields, which hold its text, are joined so callers
                    // can check them with Contains.
                    mesaj = string.Join("|", kutu.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(a => a.GetValue(kutu)).OfType<string>());
                    kutu.Close();
                }
            };
            zaman.Start();
            islem();
            zaman.Dispose();
            return mesaj;
        }

        [Fact]
        public void Baslangic_PencereyiAcarVeUrunleriListeler()
        {
            Urunler(5, DBNull.Value);
            string baslik = null;
            string[] satirlar = null;
            var zaman = new Timer { Interval = 500 };
            zaman.Tick += (s, e) =>
            {
                zaman.Stop();
                var form = Application.OpenForms.OfType<frmMinimumStok>().Single();
                baslik = form.Text;
                satirlar = Satirlar(Kontrol<DataGridView>(form, "dgListe"));
                form.Close();
            };
            zaman.Start();
            CRMClass.glbdegiskenler.Yetki8 = null;
            // The entry point blocks in its own message loop until the timer closes the form,
            // after which the recorded values are checked.
            typeof(frmMinimumStok).Assembly.EntryPoint.Invoke(null, null);
            zaman.Dispose();

            Assert.Equal("Minimum Stok Miktarı Düzenleme", baslik);
            Assert.Equal(Tablo(), satirlar);
            // Yetki8 was cleared above, so this shows startup sets it to "H".
            Assert.Equal("H", CRMClass.glbdegiskenler.Yetki8);
        }

        [Fact]
        public void UrunSecimi_MinimumuSpinneraKoyar_BosVeSiniriAsanDegerleriAtlar()
        {
            // The minimum 1500 is larger than the spinner accepts and the third product has none,
            // so selecting either must leave the spinner's previous value.
            Urunler(1500, 7, DBNull.Value);
            using (var form = Ac("H"))
            {
                var liste = Kontrol<DataGridView>(form, "dgListe");
                var adet = Kontrol<NumericUpDown>(form, "nmrAdet");

                liste.CurrentCell = liste.Rows[1].Cells["clmMiktar"];
                Assert.Equal(7m, adet.Value);
                // The save button's Tag holds the selected product's fldId, the first field of its
                // table row.
                Assert.Equal(Tablo()[1].Split('|')[0], Kontrol<Button>(form, "btnKaydet").Tag);
                liste.CurrentCell = liste.Rows[0].Cells["clmMiktar"];
                Assert.Equal(7m, adet.Value);
                // KAYDET must not write the previous product's 7 over this one's 1500.
                var tablo = Tablo();
                // No message and an unchanged table show that clicking after the skipped 1500 row
                // writes nothing.
                Assert.Null(MesajiKapat(Kontrol<Button>(form, "btnKaydet").PerformClick));
                Assert.Equal(tablo, Tablo());
                liste.CurrentCell = liste.Rows[2].Cells["clmMiktar"];
                Assert.Equal(7m, adet.Value);
                liste.CurrentCell = null;
                Assert.Equal(7m, adet.Value);
            }
        }

        [Fact]
        public void Kaydet_SeciliUrununMinimumunuYazarVeListeyiYeniler()
        {
            Urunler(1, 2);
            using (var form = Ac("H"))
            {
                var liste = Kontrol<DataGridView>(form, "dgListe");
                liste.CurrentCell = liste.Rows[1].Cells["clmMiktar"];
                Kontrol<NumericUpDown>(form, "nmrAdet").Value = 42;

                string mesaj = MesajiKapat(Kontrol<Button>(form, "btnKaydet").PerformClick);

                Assert.Contains("Değişiklik Kaydedilmiştir", mesaj);
                var tablo = Tablo();
                Assert.EndsWith("|1", tablo[0]);
                Assert.EndsWith("|42", tablo[1]);
                // Equality with the table shows the grid was reloaded after the save.
                Assert.Equal(tablo, Satirlar(liste));
            }
        }

        [Fact]
        public void Kaydet_SeciliUrunYokkenHicbirSeyYazmaz()
        {
            Urunler();
            using (var form = Ac("H"))
            {
                // The product is added only after the form loaded, so the grid stays empty and no
                // product is selected when KAYDET is clicked.
                Urunler(3);
                Kontrol<NumericUpDown>(form, "nmrAdet").Value = 9;

                string mesaj = MesajiKapat(Kontrol<Button>(form, "btnKaydet").PerformClick);

                Assert.Null(mesaj);
                Assert.EndsWith("|3", Tablo()[0]);
            }
        }

        [Fact]
        public void Yetki8_EIseKaydetKapaliListeAcik()
        {
            Urunler(4);
            using (var form = Ac("E"))
            {
                Assert.False(Kontrol<Button>(form, "btnKaydet").Enabled);
                Assert.Equal(Tablo(), Satirlar(Kontrol<DataGridView>(form, "dgListe")));
                // A second form opened with "H" while the "E" form is open gets its save button
                // enabled.
                using (var izinli = Ac("H"))
                    Assert.True(Kontrol<Button>(izinli, "btnKaydet").Enabled);
            }
        }
    }
}
