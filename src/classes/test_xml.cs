/*
 * Builds an XML declaration document in the namespace held by v1 and serializes it to a string.
 * The root F4101 carries fixed filer attributes and an xsi schemaLocation. One AMEF child is
 * projected from each row of ToPrint, and every AMEF gets the same fixed attribute values.
 */
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace pos.classes
{
    public class test_xml
    {
        public void testXML()
        {
            DataTable ToPrint = new DataTable();

            XNamespace xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
            // Held as an XNamespace only for its text. When used as an attribute value it becomes
            // the namespace name, a space and the schema file name, the pair form that
            // schemaLocation expects.
            XNamespace schemaLocation = XNamespace.Get("mfp:anaf:dgti:f4101:declaratie:v1 F4101.xsd");
            XNamespace v1 = "mfp:anaf:dgti:f4101:declaratie:v1";

            // The xmlns attribute equal to v1 makes v1 the default namespace, so the v1 elements
            // serialize without a prefix, while xsi keeps its own prefix. ToPrint is created empty
            // just above, so this query yields no AMEF elements here.
            var data = new XDocument(
            new XElement(v1 + "F4101",
                new XAttribute("an", "2020"),
                new XAttribute("luna", ""),
                new XAttribute("totalPlata_A", ""),
                new XAttribute("cui", "00000000"),
                new XAttribute("den", "SAMPLE TRADING COMPANY"),
                new XAttribute("cal1", "3"),
                new XAttribute("cal2", "1"),
                new XAttribute("email", "office@company.example"),
                new XAttribute("telefon", "0300000000"),
                new XAttribute("cifP", "0000000000000"),
                new XAttribute("denP", "Ion Exemplu"),
                new XAttribute("emailP", "office@company.example"),
                new XAttribute("telP", "0300000000"),
                new XAttribute("calP", "2"),
                new XAttribute("alta_calit", "persoana desemnata"),

                new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XAttribute(xsi + "schemaLocation", schemaLocation),
                new XAttribute("xmlns", "mfp:anaf:dgti:f4101:declaratie:v1"),
                ToPrint.AsEnumerable()
                    .Select(r => new XElement(v1 + "AMEF",
                        new XAttribute("seriaI", ""),
                        new XAttribute("seriaM", ""),
                        new XAttribute("nr_aviz_ICI", "135"),
                        new XAttribute("data_aviz_ICI", "18.12.2019"),
                        new XAttribute("nr_autoriz_MFP", "131"),
                        new XAttribute("data_autoriz_MFP", "03.02.2020"),
                        new XAttribute("adaptat", "0"),
                        new XAttribute("adresa", "Str. Exemplu 1,sector 1"),
                        new XAttribute("certif", "")
                    ))
                )
            );
            // XDocument.ToString gives indented markup without the XML declaration.
            string strx = data.ToString();

        }
    }
}
