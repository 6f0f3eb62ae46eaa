using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StandInformation.V1R00
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:raldatec.forest.VirtualCalc.StandInformation")]
    [XmlRootAttribute(Namespace = "urn:raldatec.forest.VirtualCalc.StandInformation", IsNullable = true)]
    public class TrädslagSkadedefinition
    {
        private string trädslagsnamnField;

        private string speciesGroupUserIDField;

        private DbhSkadedefinition[] skadedefinitionListaField;

        private Skadedefinition trädslagsskadedefinitionField;

        public string Trädslagsnamn
        {
            get
            {
                return this.trädslagsnamnField;
            }
            set
            {
                this.trädslagsnamnField = value;
            }
        }

        public string SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
            }
        }

        public DbhSkadedefinition[] SkadedefinitionLista
        {
            get
            {
                return this.skadedefinitionListaField;
            }
            set
            {
                this.skadedefinitionListaField = value;
            }
        }

        public Skadedefinition Trädslagsskadedefinition
        {
            get
            {
                return this.trädslagsskadedefinitionField;
            }
            set
            {
                this.trädslagsskadedefinitionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:raldatec.forest.VirtualCalc.StandInformation")]
    public class DbhSkadedefinition
    {
        private int dbhklassField;

        private Skadedefinition skadedefinitionField;

        public int Dbhklass
        {
            get
            {
                return this.dbhklassField;
            }
            set
            {
                this.dbhklassField = value;
            }
        }

        public Skadedefinition Skadedefinition
        {
            get
            {
                return this.skadedefinitionField;
            }
            set
            {
                this.skadedefinitionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:raldatec.forest.VirtualCalc.StandInformation")]
    public class Skadedefinition
    {
        private int sistaTimmerDiameterMedelField;

        private int sistaTimmerDiameterMinField;

        private int sistaKapDiameterMedelField;

        private int sistaKapDiameterMinField;

        private decimal frekvensToppbrottField;

        private decimal frekvensManuelltKapRotField;

        private decimal frekvensManuelltKapÖvrigtField;

        private decimal frekvensStamfelsvedRotField;

        private decimal frekvensStamfelsvedÖvrigtField;

        public int SistaTimmerDiameterMedel
        {
            get
            {
                return this.sistaTimmerDiameterMedelField;
            }
            set
            {
                this.sistaTimmerDiameterMedelField = value;
            }
        }

        public int SistaTimmerDiameterMin
        {
            get
            {
                return this.sistaTimmerDiameterMinField;
            }
            set
            {
                this.sistaTimmerDiameterMinField = value;
            }
        }

        public int SistaKapDiameterMedel
        {
            get
            {
                return this.sistaKapDiameterMedelField;
            }
            set
            {
                this.sistaKapDiameterMedelField = value;
            }
        }

        public int SistaKapDiameterMin
        {
            get
            {
                return this.sistaKapDiameterMinField;
            }
            set
            {
                this.sistaKapDiameterMinField = value;
            }
        }

        public decimal FrekvensToppbrott
        {
            get
            {
                return this.frekvensToppbrottField;
            }
            set
            {
                this.frekvensToppbrottField = value;
            }
        }

        public decimal FrekvensManuelltKapRot
        {
            get
            {
                return this.frekvensManuelltKapRotField;
            }
            set
            {
                this.frekvensManuelltKapRotField = value;
            }
        }

        public decimal FrekvensManuelltKapÖvrigt
        {
            get
            {
                return this.frekvensManuelltKapÖvrigtField;
            }
            set
            {
                this.frekvensManuelltKapÖvrigtField = value;
            }
        }

        public decimal FrekvensStamfelsvedRot
        {
            get
            {
                return this.frekvensStamfelsvedRotField;
            }
            set
            {
                this.frekvensStamfelsvedRotField = value;
            }
        }

        public decimal FrekvensStamfelsvedÖvrigt
        {
            get
            {
                return this.frekvensStamfelsvedÖvrigtField;
            }
            set
            {
                this.frekvensStamfelsvedÖvrigtField = value;
            }
        }
    }
}
