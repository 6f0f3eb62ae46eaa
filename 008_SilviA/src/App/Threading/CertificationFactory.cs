/*
 * Builds the certification choices offered for the two StanForD2010 schema versions, each pairing
 * a schema enum value with a display text looked up under the "QuickSuccessMenu" section of the
 * language texts. The two List methods fix the order of the choices and pass each enum value to
 * the matching Create method, which builds a new object on every call. The Name is a plain string
 * set at creation, so the lists must be built again to show texts from another language.
 */
using SilviA.Classes;
using System.Collections.Generic;

namespace App.Threading {
  internal static class CertificationFactory {
    /// <summary>
    /// Returns five entries in the order None, FSCSweden, FSCInternational, PEFC, Other, so None
    /// comes first in any list shown from it. Every value passed here has a case in
    /// CreateV2p1Certification, so no entry is null.
    /// </summary>
    public static List<ForestCertificationObject_v2p1> ListV2p1Certifications() {
      return new List<ForestCertificationObject_v2p1> {
          CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.None),
          CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCSweden),
          CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCInternational),
          CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.PEFC),
          CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.Other)
      };
    }

    /// <summary>
    /// Same shape for the V3p6 schema, in the order None, FSC, Notknown, PEFC, Other. Each value
    /// has a case in CreateV3p6Certification, so the list holds no null.
    /// </summary>
    public static List<ForestCertificationObject_v3p6> ListV3p6Certifications() {
      return new List<ForestCertificationObject_v3p6> {
          CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.None),
          CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC),
          CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Notknown),
          CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.PEFC),
          CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Other)
      };
    }

    /// <summary>
    /// Maps one V2p1 enum value to a new object whose Name is the language text for it and whose
    /// value is that same enum member. The text keys mostly match the enum names, but None uses
    /// "NoCertification" and Other uses "OtherCertification".
    /// </summary>
    public static ForestCertificationObject_v2p1 CreateV2p1Certification(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType value) {
      switch (value) {
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.None:
          return new ForestCertificationObject_v2p1() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "NoCertification"), value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.None };
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCSweden:
          return new ForestCertificationObject_v2p1() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "FSCSweden"), value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCSweden };
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCInternational:
          return new ForestCertificationObject_v2p1() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "FSCInternational"), value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCInternational };
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.PEFC:
          return new ForestCertificationObject_v2p1() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "PEFC"), value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.PEFC };
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.Other:
          return new ForestCertificationObject_v2p1() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "OtherCertification"), value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.Other };
        // Reached by any value outside the five handled members, such as an integer cast to the
        // enum. Callers get null and must check for it before reading Name.
        default:
          return null;
      }
    }

    /// <summary>
    /// Same texts and order as the V2p1 version for None, PEFC and Other; in place of its FSCSweden
    /// and FSCInternational it lists the schema's FSC and Not known, keyed by their enum names.
    /// </summary>
    public static ForestCertificationObject_v3p6 CreateV3p6Certification(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType value) {
      switch (value) {
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.None:
          return new ForestCertificationObject_v3p6() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "NoCertification"), value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.None };
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC:
          return new ForestCertificationObject_v3p6() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "FSC"), value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC };
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Notknown:
          return new ForestCertificationObject_v3p6() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "Notknown"), value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Notknown };
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.PEFC:
          return new ForestCertificationObject_v3p6() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "PEFC"), value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.PEFC };
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Other:
          return new ForestCertificationObject_v3p6() { Name = SilviA.ViewModel.LanguageHandler.GetLanguageText("QuickSuccessMenu", "OtherCertification"), value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Other };
        // As in the V2p1 method, an unhandled value gives null rather than an exception.
        default:
          return null;
      }
    }
  }
}
