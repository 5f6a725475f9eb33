using System.Configuration;
using System.Data;
using MySqlConnector;

namespace CRMClass
{
    public static class glbdegiskenler
    {
        // "E": the user may see the minimum stock list but not save it.
        public static string Yetki8;
    }

    public static class CRMData
    {
        static MySqlConnection Baglanti()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["AsStok"].ConnectionString);
        }

        // Returns the rows of the query in Tables[0]; its only caller passes "" as TabloAdi.
        public static DataSet VeriListele(string SQL, string TabloAdi)
        {
            DataSet ds = new DataSet();
            using (MySqlDataAdapter da = new MySqlDataAdapter(SQL, Baglanti()))
            {
                da.Fill(ds);
            }
            return ds;
        }

        public static void VeriYaz(string SQL)
        {
            using (MySqlConnection baglanti = Baglanti())
            {
                baglanti.Open();
                new MySqlCommand(SQL, baglanti).ExecuteNonQuery();
            }
        }
    }
}
