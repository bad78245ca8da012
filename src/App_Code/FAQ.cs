/*
 * Loads FAQ entries from an XML file into a DataTable and deletes entries by ID, rewriting the
 * whole file afterwards.
 */
using System.Data;
using System.Web;

namespace QuasaLia.TELLALOR.Common
{
    public class FAQ
    {
        /// <summary>
        /// The path is resolved when the object is constructed, so construction needs a current
        /// HTTP request.
        /// </summary>
        private readonly string file = HttpContext.Current.Server.MapPath("~/App_Data/FAQ.xml");

        public DataTable GetFAQList()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            // Only the first table is returned, but it keeps its DataSet, which Delete uses to
            // save.
            return ds.Tables[0];
        }

        public void Delete(int FAQID)
        {
            DataTable dt = GetFAQList();
            // For ID 5, the filter reads "FAQID = '5'".
            foreach (DataRow row in dt.Select("FAQID = '" + FAQID + "'"))
            {
                row.Delete();
            }
            // Rows marked deleted are left out of the saved file.
            dt.DataSet.WriteXml(file, XmlWriteMode.WriteSchema);
        }
    }
}
