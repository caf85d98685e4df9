/*
 * Holds three public string fields with no methods or validation; each field stays null until a
 * caller assigns it.
 */
using System;
using System.Xml.Serialization;
using System.Resources;
using ArchestrA.Core.QMI;
using ArchestrA.Core;
using ArchestrA.Core.Configuration;
using ArchestrA.Toolkit.ArchestrAObjectSupport;

namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    public class ChildInfo
    {
        public String IChild;
        public String XMLName;
        public String ID;
         
    }
}
