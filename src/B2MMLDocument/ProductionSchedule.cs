/*
 * Holds one XML document whose namespace manager binds the prefix "n" to the B2MML v02 namespace,
 * so XPath queries can use "n:" names.
 */
using System;
using System.Xml;
using System.ServiceModel;

using B2MMLDocument;

using B2MMLDocument.LocalStorage;


namespace B2MMLDocument
{
    public class ProductionSchedule
    {
        System.Xml.XmlDocument xDoc;
        XmlNamespaceManager manager;

        public ProductionSchedule()
        {
            xDoc = new System.Xml.XmlDocument();

            manager = new XmlNamespaceManager(xDoc.NameTable);
            manager.AddNamespace("n", "http://www.wbf.org/xml/b2mml-v02");


        }

        /// <summary>
        /// Returns 0 after a successful load, and -1 if the load throws for any reason, such as a
        /// missing file or bad XML.
        /// </summary>
        private Int16 loadXml(string fileName)
        {
            try
            {
                xDoc.Load(fileName);
                return 0;

            }
            catch { };
            return -1;
        }

        private Int16 newProductionSchedule(string ID)
        {
            return 0;
        }

    }
}
