using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.Forestand.V20162R00
{
    #region ENUM
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ManagementClass
    {
        PG,
        PF_K,
        NS,
        NO
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_MaturityClass
    {
        K1,
        K2,
        R1,
        R2,
        G1,
        G2,
        S1,
        S2,
        S3,
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_MethodCB
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_MethodCC
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ParticleFraction
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_PlantType
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_PositioningMethod
    {
        E0,
        E1,
        E2,
        E3,
        E4,
        E5,
        E6,
        E7,
        E8,
        E9,
        E10,
        E11,
        E12,
        E13,
        E14,
        E15,
        E16
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Protect
    {
        E1,
        E2,
        E3,
        E4,
        E5,
        E6,
        E7
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_PurposeAC
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_PurposeManagementClass
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_ReindeerHerding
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
    public enum Code_ReindeerHerdingArea
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_RemoteMethod
    {
        E1,
        E2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_RemoteSensor
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Restrict
    {
        E0,
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Retention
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
    public enum Code_RetentionStatus
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SI_B
    {
        T,
        G,
        C,
        B,
        F,
        E
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SI_H
    {
        H40,
        H50,
        H100
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Session
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SiteDamage
    {
        E1,
        E1_1,
        E1_2,
        E1_3,
        E1_4,
        E1_5,
        E1_6,
        E1_7,
        E1_8,
        E2,
        E2_1,
        E2_2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Slope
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
    public enum Code_SlopeDirection
    {
        E01,
        E12,
        E02,
        E32,
        E03,
        E34,
        E04,
        E14,
        E0,
        E5
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Soil
    {
        E0,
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
    public enum Code_SoilDepth
    {
        E1,
        E2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SoilMoisture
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
    public enum Code_SoilTexture
    {
        GR,
        SA,
        SM,
        FM
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Species
    {
        E1_1_1,
        E1_1_2,
        E1_1_3,
        E1_1_4,
        E1_1_5,
        E1_2_1,
        E1_2_2,
        E1_2_3,
        E1_3_1,
        E1_3_2,
        E1_3_3,
        E1_3_4,
        E1_4_1,
        E1_5_1,
        E1_6_1,
        E1_6_2,
        E2_1_1,
        E2_1_2,
        E2_1_3,
        E2_2_1,
        E2_3_1,
        E2_4_1,
        E2_5_1,
        E2_5_2,
        E2_6_1,
        E2_6_2,
        E2_7_1,
        E2_7_2,
        E2_7_3,
        E2_8_1,
        E2_8_2,
        E2_8_3,
        E2_9_1,
        E2_9_2,
        E2_10_1,
        E2_10_2,
        E2_10_3,
        E2_11_1,
        E2_11_2,
        E2_12_1,
        E2_12_2,
        E2_12_3,
        E2_12_4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_Status
    {
        proposed,
        decided,
        done
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SubstanceFA
    {
        N,
        AN,
        ANBOR,
        UREA,
        CAN,
        CANBOR,
        SKOGCAN,
        PK,
        P,
        K,
        KALK,
        ASKA,
        ANNAT
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_SurfaceStructure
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
    public enum Code_Technique
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TechniqueB
    {
        E1,
        E2
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TechniqueCD
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TechniqueEA
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TechniqueFA
    {
        E1,
        E2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TreeCategory
    {
        dod_ved,
        vindfalle,
        naturvardstrad,
        evighetstrad,
        ovriga_naturvardstrad,
        huvudstammar
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TreeFraction
    {
        E0,
        E1,
        E1_1,
        E1_2,
        E1_2_1,
        E1_2_2,
        E1_3,
        E1_3_1,
        E1_3_2,
        E1_3_3,
        E2,
        E2_1,
        E2_1_1,
        E2_1_2,
        E2_2,
        E3,
        E4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TreeLayer
    {
        produktionsskikt,
        frotrad,
        overstandare_ospecificerat,
        skarmstallning,
        hogskarm,
        lagskarm,
        underskikt
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_TreeType
    {
        E1,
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
    public enum Code_Vegetation
    {
        E1_0,
        E1_1,
        E1_2,
        E1_3,
        E2_0,
        E2_1,
        E2_2,
        E2_3,
        E3_0,
        E4_0,
        E4_1,
        E4_2,
        E5_0,
        E5_1,
        E5_2,
        E6_0,
        E7_0,
        E7_1,
        E7_2,
        E7_3,
        E7_4
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_VulnerableHabitat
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
    public enum Code_WaterManagementClass
    {
        VG,
        VF,
        VS,
        VO
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum Code_WaterValue
    {
        E1,
        E2,
        E3
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Activity,
        Activity_AZ,
        Activity_BZ,
        Activity_Burning_GA,
        Activity_CZ,
        Activity_Cleaning_BA,
        Activity_DZ,
        Activity_Drainage_DA,
        Activity_EZ,
        Activity_FZ,
        Activity_Felling_AA,
        Activity_Fertilisation_FA,
        Activity_GZ,
        Activity_HZ,
        Activity_Inventory,
        Activity_Natural_CC,
        Activity_OtherCutting_AC,
        Activity_Planting_CA,
        Activity_Protection_EA,
        Activity_Pruning_HC,
        Activity_RemoveResidue_HA,
        Activity_RemoveStump_HB,
        Activity_SoilPreparation_CD,
        Activity_Sowing_CB,
        Activity_Thinning_AB,
        Activity_UnderCleaning_BB
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        lowerCorner,
        upperCorner
    }

    [GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Serializable()]
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    public enum UoM
    {
        mm,
        cm,
        dm,
        m,
        km,
        microg,
        mg,
        g,
        kg,
        ton,
        cm2,
        m2,
        ha,
        km2,
        cm3,
        dm3,
        m3,
        percentage,
        grad,
        kg_per_ha,
        m2_per_ha,
        m2_per_ha_year,
        m3_per_ha,
        m3_per_ha_year,
        week,
        month,
        year,
        per_m2,
        per_ha,
        per_km2
    }
    #endregion ENUM
}
