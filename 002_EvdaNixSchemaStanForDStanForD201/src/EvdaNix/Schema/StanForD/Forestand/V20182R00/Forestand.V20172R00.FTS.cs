using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.Forestand.V20182R00
{
    #region ENUM
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_AA
    {
        AAA,
        AAB,
        AAC,
        AAD,
        AAE,
        AAZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_AB
    {
        ABA,
        ABB,
        ABC,
        ABD,
        ABE,
        ABZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_AC
    {
        ACA,
        ACB,
        ACC,
        ACD,
        ACE,
        ACF,
        ACG,
        ACH,
        ACZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ASIO
    {
        E1,
        E2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_AccessibilityClass
    {
        A,
        B,
        C,
        D
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ActivityRole
    {
        FORBEREDANDE,
        HUVUD,
        FOLJD
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_AdmUnit
    {
        E1,
        E2,
        E3,
        E4,
        E5,
        E6,
        E7,
        E8,
        E9,
        E10
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_BA
    {
        BAA,
        BAB,
        BAC,
        BAD,
        BAE,
        BAF,
        BAZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_BB
    {
        BBA,
        BBB,
        BBC,
        BBZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_BearingCapacity
    {
        E1,
        E2,
        E3,
        E4,
        E5
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ButtLogQuality
    {
        E10,
        E11,
        E12,
        E13,
        E14,
        E15,
        E16,
        E17,
        E18,
        E19,
        E20,
        E21,
        E22,
        E23,
        E24,
        E25,
        E26,
        E27,
        E28,
        E29,
        E30
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_CD
    {
        CDA,
        CDB,
        CDC,
        CDD,
        CDE,
        CDF,
        CDG,
        CDZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Climate
    {
        E0,
        M1,
        M2,
        M3,
        K1,
        K2,
        K3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Consultation
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DA
    {
        DAA,
        DAB,
        DAC,
        DAD,
        DAZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DamageCause
    {
        E00,
        E10,
        E11,
        E12,
        E13,
        E19,
        E20,
        E21,
        E22,
        E29,
        E30,
        E31,
        E32,
        E33,
        E34,
        E35,
        E36,
        E37,
        E39,
        E40,
        E41,
        E42,
        E43,
        E44,
        E45,
        E49,
        E50,
        E51,
        E52,
        E53,
        E54,
        E55,
        E56,
        E57,
        E59,
        E60,
        E90,
        E99
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DeadWood
    {
        E1,
        E2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DecayStage
    {
        E1,
        E2,
        E3,
        E4,
        E5
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DegeneratedLand
    {
        E0,
        E1
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_DiameterClass
    {
        H15,
        H20,
        H25
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Ditching
    {
        E1,
        E2,
        E3,
        E4,
        E5,
        E6
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_EA
    {
        EAA,
        EAB,
        EAC,
        EAD,
        EAZ
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_EarlierLandUse
    {
        E0,
        E2,
        E3,
        E4,
        E5,
        E6,
        E7,
        E8
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public  enum Code_EvenAgedClass
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_FA
    {
        FAA,
        FAB,
        FAC,
        FAD,
        FAZ
    }
    #endregion ENUM
}
