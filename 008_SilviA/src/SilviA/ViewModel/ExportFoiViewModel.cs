/*
 * Exports a FOI file and the FDI files it refers to, converted to a chosen StanForD 2010 version,
 * from a Prism dialog. The dialog gets the source FOI path through OnDialogOpened. The user picks
 * a version, an export mode and a target with VäljFilnamnButton, and OkCommand then runs one of
 * two writers. Both writers call ParseFoiAndFdi, which loads everything in the V4p1 object model,
 * and use Transform to convert each object when an older version is chosen. SaveInEnvFile packs
 * all objects into one envelope file, optionally compressed, while SaveSeperatelyFoiFdi writes
 * them as separate files into a folder. Afterwards the target and version are stored in the
 * application settings, and the dialog closes through RequestClose.
 */
using System;
using System.IO;
using EvdaNix.Schema.StanForD;
using EvdaNix.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using SilviA.Properties;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Services.Dialogs;
using System.Collections.Generic;
using SilviA.Classes;
using SilviA.Dialogs;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The commands read Exportnamn, the two mode flags, CompressFileCheckBoxChecked and
    /// SelectedVersion as their state; filename is set once, when the dialog opens.
    /// </summary>
    public class ExportFoiViewModel : EventHandlingHelperClass, IDialogAware{
        #region Variables

        private DialogService _dialogService;
        #endregion

        public ExportFoiViewModel(DialogService dialogService)
        {
            _dialogService = dialogService;
            // Reading VersionItems here builds the list on first access, and that getter already
            // sets SelectedVersion to the first item. This line then replaces it with the item
            // whose ID matches the version stored by the last export, or with null if no item
            // matches.
            SelectedVersion = VersionItems.FirstOrDefault(a =>
             (StanForD2010VersionEnum)a.ID == Settings.Default.FoiExportVersion);


            // Falls back to the first item, V4.1, when the stored version is not in the list, so
            // SelectedVersion is not null once construction ends.
            if (SelectedVersion == null)
                SelectedVersion = VersionItems.First();
        }
        /// <summary>
        /// Full path of the source FOI, empty until OnDialogOpened receives a "filename" parameter.
        /// ParseFoiAndFdi reads it, and its file-name part names the exported FOI in both modes.
        /// </summary>
        string filename = "";
        #region Properties

        /// <summary>
        /// Export target: a file path when SaveAsEnvFileButtonChecked is set, a folder path when
        /// SaveAsSeparateFoiFdiChecked is set. It must be non-blank for OkCommand to be enabled,
        /// and VäljFilnamnButton sets or clears it.
        /// </summary>
        public string Exportnamn
        {
            get => exportnamn;

            // The property name is passed explicitly to SetProperty and must match the property,
            // so that bindings to Exportnamn are notified when it changes.
            set => SetProperty(ref exportnamn, value, "Exportnamn");
        }
        private string exportnamn;
        /// <summary>
        /// The two export modes. When both are true, OkCommand_Execute uses the envelope file mode;
        /// when neither is true, OkCommand is disabled and VäljFilnamnButton does nothing.
        /// </summary>
        public bool SaveAsEnvFileButtonChecked { get; internal set; }
        public bool SaveAsSeparateFoiFdiChecked { get; internal set; }

        public bool EnableCompressCheckBox
        {
            get => enableCompressCheckBox;
            // Bindable flag that starts as false; SetProperty raises change notification so a
            // bound control can follow it.
            set => SetProperty(ref enableCompressCheckBox, value);

        }
        private bool enableCompressCheckBox = false;

        /// <summary>
        /// Only SaveInEnvFile reads this. When it is true, the envelope is written through
        /// SaveAsZip instead of a plain General.Save; separate FOI and FDI files are written the
        /// same way whatever its value.
        /// </summary>
        public bool CompressFileCheckBoxChecked
        {
            get => compressFileCheckBoxChecked;

            set => SetProperty(ref compressFileCheckBoxChecked, value);
        }
        private bool compressFileCheckBoxChecked;

        /// <summary>
        /// Built on first read, newest version first. The ID of each item is a
        /// StanForD2010VersionEnum value, which the writers cast back to choose their switch case.
        /// </summary>
        public ObservableCollection<IDValueObject> VersionItems
        {
            get
            {
                if (foiVersions==null)
                {
                    foiVersions = new ObservableCollection<IDValueObject>() { new IDValueObject(StanForD2010VersionEnum.V4P1, $"V4.1"), new IDValueObject(StanForD2010VersionEnum.V4P0, $"V4.0"),
                        new IDValueObject(StanForD2010VersionEnum.V3P6, $"V3.6"), new IDValueObject(StanForD2010VersionEnum.V3P5, $"V3.5"),
                        new IDValueObject(StanForD2010VersionEnum.V3P4, $"V3.4"), new IDValueObject(StanForD2010VersionEnum.V3P3, $"V3.3"),
                        new IDValueObject(StanForD2010VersionEnum.V3P2, $"V3.2"), new IDValueObject(StanForD2010VersionEnum.V3P1, $"V3.1"),
                    new IDValueObject(StanForD2010VersionEnum.V3P0, $"V3.0")};
                    // Any first read, including the one in the constructor, therefore leaves V4.1
                    // selected until something assigns SelectedVersion again.
                    SelectedVersion = foiVersions[0];
                }
                return foiVersions;
            }
            set => SetProperty(ref foiVersions, value);
        }

        /// <summary>
        /// Read by both writers as the target version and stored as FoiExportVersion after a write
        /// completes; the constructor restores it from that setting.
        /// </summary>
        public IDValueObject SelectedVersion
        {
            get => selectedVersion;
            set => SetProperty(ref selectedVersion, value);
        }
        public RelayCommand OkCommand
        {
            get
            {
                // Created on first read and reused afterwards, with OkCommand_CanExecute as its
                // enable test.
                if (okCommand == null)
                    okCommand = new RelayCommand(OkCommand_Execute, OkCommand_CanExecute);
                return okCommand;
            }
            set => SetProperty(ref okCommand, value);
        }
        /// <summary>
        /// Kollar ifall Ok- knappen ska vara markerad
        /// </summary>
        private bool OkCommand_CanExecute(object p)
        {
            // OK needs a mode and a non-blank target. Example: with a mode set and Exportnamn "
            // " this returns false; with a mode set and Exportnamn "out.xml" it returns true.
            if (!SaveAsSeparateFoiFdiChecked && !SaveAsEnvFileButtonChecked)
                return false;
            if (string.IsNullOrWhiteSpace(Exportnamn))
                return false;

            return true;
        }

        private void OkCommand_Execute(object p)
        {
            // The envelope mode is checked first, so it wins if both flags are set.
            if (SaveAsEnvFileButtonChecked)
                SaveInEnvFile();
            else if (SaveAsSeparateFoiFdiChecked)
                SaveSeperatelyFoiFdi();

            // Whatever the writer returns, the dialog then closes with OK and an empty parameter
            // set. If a writer throws, the exception propagates and RequestClose is not raised.
            DialogParameters param = new DialogParameters();
            RaiseRequestClose(new DialogResult(ButtonResult.OK, param));
        }
        /// <summary>
        /// Spara som env fil om användaren har angivit det i settings fönstret
        /// </summary>
        private bool SaveInEnvFile()
        {
            // In this mode Exportnamn is the full path of the single output file.
            var filePath = Exportnamn;
            // An existing file needs confirmation; Cancel returns false before anything is parsed
            // or written.
            if (File.Exists(filePath))
            {
                var result = DialogServiceExtensions.ShowOkCancelMessageBox(LanguageHandler.GetLanguageText("SilviA.Languages.Dialogs.Common", "Export_warning_overwrite"));
                if (result == ButtonResult.Cancel)
                    return false;
            }

                // Declared before the try so that they are in scope for the whole method; each one
                // is assigned inside the try before it is used.
                System.Text.StringBuilder errors =default; EvdaNix.StanForD.StanForD2010VersionEnum version =default; EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType foi_object =default; List<EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingDeliveryInstructionType> fdis =default;
                try
                {
                    errors = new System.Text.StringBuilder();

                 // The ID of the selected item is cast back to the enum to choose the switch case
                 // below; each version listed in VersionItems has a case.
                 version = (StanForD2010VersionEnum)SelectedVersion.ID;
                // Loads the FOI and its FDIs in the V4p1 model. FDIs that cannot be matched to a
                // known delivery are left out and reported through errors, so the export goes on
                // without them.
                this.ParseFoiAndFdi(errors, out foi_object, out fdis);

                switch (version)
                {
                    // Each case builds an envelope from its own version's types, fills the header,
                    // converts and adds the FOI and the FDIs, and then writes the file. The later
                    // cases repeat these steps with the types of their versions.
                    case StanForD2010VersionEnum.V3P0:
                        #region V3p0
                        var envelope_v3p0 = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.StanForD2010EnvelopeType();
                        envelope_v3p0.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.StanForD2010EnvelopeHeaderType();
                        // BusinessSender comes from the stored default contact information only
                        // when that setting is on and a value is stored. Otherwise an empty
                        // contact information object is used, so BusinessSender is assigned in
                        // every branch.
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p0 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p0();
                                envelope_v3p0.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p0.ContactInformation;
                            }
                            else
                                envelope_v3p0.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ContactInformationType();
                        }
                        else
                            envelope_v3p0.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ContactInformationType();

                        // Transform converts the V4p1 FOI to the V3.0 types, and
                        // ApplicationVersionModified is stamped with this application's version
                        // before the FOI is added.
                        var foi_v3p0 = Transform.ToV3p0(foi_object);
                        foi_v3p0.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        // The FOI entry is named after the source FOI file; for example, a source
                        // path ending in obj.xml gives the entry name obj.xml.
                        var subEnv_v3p0 = envelope_v3p0.Add(foi_v3p0, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p0 = Transform.ToV3p0(fdi);
                            fdi0_v3p0.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            // Each FDI entry is named after the DeliveryUserID of its first
                            // DeliveryDefinition plus ".FDI.xml"; for example, ID 42 gives
                            // 42.FDI.xml. A null ID gives just ".FDI.xml", because concatenating
                            // null adds nothing. DeliveryDefinition needs at least one element, or
                            // the index throws.
                            var env0_v3p0 = envelope_v3p0.Add(fdi0_v3p0, fdi0_v3p0.DeliveryDefinition[0].DeliveryUserID?.ToString() + ".FDI.xml");
                        }
                        // Compressed output goes through SaveAsZip, which throws IOException if
                        // the write fails; the plain path calls General.Save with false as its
                        // third argument.
                        if(CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p0);
                        else { 
                            General.Save(envelope_v3p0, Exportnamn, false);
                        }

                        #endregion V3p0
                        break;
                    case StanForD2010VersionEnum.V3P1:
                        #region V3p1
                        // Same steps as the V3P0 case, using the V3.1 envelope, header and contact
                        // types.
                        var envelope_v3p1 = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeType();
                        envelope_v3p1.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p1 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p1();
                                envelope_v3p1.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p1.ContactInformation;
                            }
                            else
                                envelope_v3p1.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ContactInformationType();
                        }
                        else
                            envelope_v3p1.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ContactInformationType();

                        // Converted to the V3.1 types and stamped with the application version, as
                        // in the V3P0 case.
                        var foi_v3p1 = Transform.ToV3p1(foi_object);
                        foi_v3p1.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p1 = envelope_v3p1.Add(foi_v3p1, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p1 = Transform.ToV3p1(fdi);
                            fdi0_v3p1.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v3p1 = envelope_v3p1.Add(fdi0_v3p1, fdi0_v3p1.DeliveryDefinition[0].DeliveryUserID?.ToString() + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p1);
                        else
                        {
                            General.Save(envelope_v3p1, Exportnamn, false);
                        }

                        #endregion V3p1
                        break;
                    case StanForD2010VersionEnum.V3P2:
                        #region V3p2
                        // Same steps again, using the V3.2 types.
                        var envelope_v3p2 = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.StanForD2010EnvelopeType();
                        envelope_v3p2.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p2 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p2();
                                envelope_v3p2.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p2.ContactInformation;
                            }
                            else
                                envelope_v3p2.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ContactInformationType();
                        }
                        else
                            envelope_v3p2.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ContactInformationType();

                        var foi_v3p2 = Transform.ToV3p2(foi_object);
                        foi_v3p2.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p2 = envelope_v3p2.Add(foi_v3p2, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p2 = Transform.ToV3p2(fdi);
                            fdi0_v3p2.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            // From this case on, the ID is concatenated directly, without
                            // ?.ToString(); string concatenation still turns a null ID into an
                            // empty string, so the entry names come out the same way.
                            var env0_v3p2 = envelope_v3p2.Add(fdi0_v3p2, fdi0_v3p2.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p2);
                        else
                        {
                            General.Save(envelope_v3p2, Exportnamn, false);
                        }

                        #endregion V3p2
                        break;
                    case StanForD2010VersionEnum.V3P3:
                        #region V3p3
                        // Same steps, using the V3.3 types.
                        var envelope_v3p3 = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType();
                        envelope_v3p3.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p3 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p3();
                                envelope_v3p3.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p3.ContactInformation;
                            }
                            else
                                envelope_v3p3.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.ContactInformationType();

                        }
                        else
                            envelope_v3p3.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.ContactInformationType();

                        var foi_v3p3 = Transform.ToV3p3(foi_object);
                        foi_v3p3.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p3 = envelope_v3p3.Add(foi_v3p3, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p3 = Transform.ToV3p3(fdi);
                            fdi0_v3p3.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v3p3 = envelope_v3p3.Add(fdi0_v3p3, fdi0_v3p3.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if(CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p3);
                        else
                        {
                            General.Save(envelope_v3p3, Exportnamn, false);
                        }

                        #endregion V3p3
                        break;
                    case StanForD2010VersionEnum.V3P4:
                        #region V3p4
                        // Same steps, using the V3.4 types.
                        var envelope_v3p4 = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StanForD2010EnvelopeType();
                        envelope_v3p4.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p4 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p4();
                                envelope_v3p4.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p4.ContactInformation;
                            }
                            else
                                envelope_v3p4.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.ContactInformationType();
                        }
                        else
                            envelope_v3p4.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.ContactInformationType();

                        var foi_v3p4 = Transform.ToV3p4(foi_object);
                        foi_v3p4.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p4 = envelope_v3p4.Add(foi_v3p4, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p4 = Transform.ToV3p4(fdi);
                            fdi0_v3p4.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v3p4 = envelope_v3p4.Add(fdi0_v3p4, fdi0_v3p4.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p4);
                        else
                        {
                            General.Save(envelope_v3p4, Exportnamn, false);
                        }

                        #endregion V3p4
                        break;
                    case StanForD2010VersionEnum.V3P5:
                        #region V3p5
                        // Same steps, using the V3.5 types.
                        var envelope_v3p5 = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.StanForD2010EnvelopeType();
                        envelope_v3p5.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p5 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p5();
                                envelope_v3p5.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p5.ContactInformation;
                            }
                            else
                                envelope_v3p5.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ContactInformationType();

                        }
                        else
                            envelope_v3p5.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ContactInformationType();

                        var foi_v3p5 = Transform.ToV3p5(foi_object);
                        foi_v3p5.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p5 = envelope_v3p5.Add(foi_v3p5, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p5 = Transform.ToV3p5(fdi);
                            fdi0_v3p5.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v3p5 = envelope_v3p5.Add(fdi0_v3p5, fdi0_v3p5.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p5);
                        else
                        {
                            General.Save(envelope_v3p5, Exportnamn, false);
                        }

                        #endregion V3p5
                        break;
                    case StanForD2010VersionEnum.V3P6:
                        #region V3p6
                        // Same steps, using the V3.6 types.
                        var envelope_v3p6 = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.StanForD2010EnvelopeType();
                        envelope_v3p6.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v3p6 = DefaultUserInformationHandler.GetDefaultContactInformation_v3p6();
                                envelope_v3p6.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v3p6.ContactInformation;
                            }
                            else
                                envelope_v3p6.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType();

                        }
                        else
                            envelope_v3p6.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType();

                        var foi_v3p6 = Transform.ToV3p6(foi_object);
                        foi_v3p6.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v3p6 = envelope_v3p6.Add(foi_v3p6, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v3p6 = Transform.ToV3p6(fdi);
                            fdi0_v3p6.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v3p6 = envelope_v3p6.Add(fdi0_v3p6, fdi0_v3p6.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v3p6);
                        else
                        {
                            General.Save(envelope_v3p6, Exportnamn, false);
                        }

                        #endregion V3p6
                        break;
                    case StanForD2010VersionEnum.V4P0:
	                    #region V4p0
                        // Same steps, using the V4.0 types.
                        var envelope_v4p0 = new EvdaNix.Schema.StanForD.StanForD2010.V4p0.StanForD2010EnvelopeType();
                        envelope_v4p0.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V4p0.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v4p0 = DefaultUserInformationHandler.GetDefaultContactInformation_v4p0();
                                envelope_v4p0.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v4p0.ContactInformation;
                            }
                            else
                                envelope_v4p0.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ContactInformationType();

                        }
                        else
                            envelope_v4p0.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ContactInformationType();

                        var foi_v4p0 = Transform.ToV4p0(foi_object);
                        foi_v4p0.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var subEnv_v4p0 = envelope_v4p0.Add(foi_v4p0, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var fdi0_v4p0 = Transform.ToV4p0(fdi);
                            fdi0_v4p0.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                            var env0_v4p0 = envelope_v4p0.Add(fdi0_v4p0, fdi0_v4p0.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v4p0);
                        else
                        {
                            General.Save(envelope_v4p0, Exportnamn, false);
                        }

                        #endregion V4p0
                        break;
                    // V4.1 is the model that ParseFoiAndFdi already loads, so no Transform call is
                    // made. The objects are added as they were parsed, and
                    // ApplicationVersionModified is not set on them.
                    case StanForD2010VersionEnum.V4P1:
                        #region V4p1
                        var envelope_v4p1 = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.StanForD2010EnvelopeType();
                        envelope_v4p1.StanForD2010EnvelopeHeader = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.StanForD2010EnvelopeHeaderType();
                        if (Settings.Default.UseDefaultContactInformation)
                        {
                            if (Settings.Default.DefaultContactInformation != null)
                            {
                                var logingOrg_v4p1 = DefaultUserInformationHandler.GetDefaultContactInformation_v4p1();
                                envelope_v4p1.StanForD2010EnvelopeHeader.BusinessSender = logingOrg_v4p1.ContactInformation;
                            }
                            else
                                envelope_v4p1.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType();
                        }
                        else
                            envelope_v4p1.StanForD2010EnvelopeHeader.BusinessSender = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType();

                        
                        var subEnv_v4p1 = envelope_v4p1.Add(foi_object, Path.GetFileName(filename));
                        foreach (var fdi in fdis)
                        {
                            var env0_v4p1 = envelope_v4p1.Add(fdi, fdi.DeliveryDefinition[0].DeliveryUserID + ".FDI.xml");
                        }
                        if (CompressFileCheckBoxChecked)
                            SaveAsZip(Exportnamn, envelope_v4p1);
                        else
                        {
                            General.Save(envelope_v4p1, Exportnamn, false);
                        }

                        #endregion V4p1
                        break;
                }
                // Missing FDIs are reported only after the file has been written, with one line
                // for each delivery ID that had no match.
                if (errors.Length > 0)
                {
                    string err = errors.ToString();
                    DialogServiceExtensions.ShowMessageBox(err);
                }
                // Settings are saved only when the switch finishes without an exception. The
                // envelope path goes to FoiExportEnvPath, kept apart from the folder path stored
                // by SaveSeperatelyFoiFdi.
                Settings.Default.FoiExportEnvPath = Exportnamn;
                Settings.Default.FoiExportVersion = (StanForD2010VersionEnum)SelectedVersion.ID;
                Settings.Default.Save();
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing with a bare throw keeps the original stack trace; the exception
                // reaches OkCommand_Execute, which then does not raise RequestClose.
                throw;
            }
        }

        /// <summary>
        /// Läser in FOI-filen och tillhörande FDI-filer
        /// </summary>
        private void ParseFoiAndFdi(System.Text.StringBuilder errors, out EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType foi_object, out List<EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingDeliveryInstructionType> fdis)
        {

            // The source FOI is always read into the V4p1 model; conversion to an older version
            // happens afterwards in the writers.
            foi_object = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType.Deserialize(filename, true);
            fdis = new List<EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingDeliveryInstructionType>();
            // All known deliveries from FoiExportHandler, each with a DeliveryUserID and the Path
            // of its FDI file.
            List<Leverans> leveranser = FoiExportHandler.SelectAllLeverans();

            // The FOI lists the delivery IDs it refers to, and each one is looked up in turn, so
            // fdis follows the FOI's order. Example: for IDs A, B and C, where only A and C are
            // known, fdis is [A, C] and errors gets one line for B.
            var delUserIds = foi_object.ObjectDefinition.DeliveryUserIDs.DeliveryUserID;
            for (int i = 0; i < delUserIds.Length; i++)
            {
                var delUserId = delUserIds[i];
                // If several deliveries share an ID, the first one in the list is used.
                var leverans = leveranser.FirstOrDefault(n => n.DeliveryUserID == delUserId.Value);
                if (leverans == null)
                {
                    // The unmatched ID is formatted into the localized message, and the loop moves
                    // on to the next ID without adding an FDI.
                    errors.AppendLine(string.Format(LanguageHandler.GetLanguageText("SilviA.Languages.Dialogs.Common", "FailedLoadFdi"), delUserId.Value));
                    continue;
                }
                // The FDI file at the delivery's Path is deserialized in the V4p1 model, like the
                // FOI.
                var fdi = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingDeliveryInstructionType.Deserialize(leverans.Path, true);
                fdis.Add(fdi);
            }
        }


        /// <summary>
        /// Writes any StanForD 2010 serializable object through General.TrySave with true as the
        /// third argument, and turns a false result into an IOException that names the path.
        /// Because it is generic over BaseSerializer&lt;T&gt;, it accepts the envelope of every
        /// version.
        /// </summary>
        private static void SaveAsZip<T>(string path, T baseSerializer) where T : EvdaNix.Schema.StanForD.StanForD2010.BaseSerializer<T>
        {
            var success = General.TrySave<T>(baseSerializer, path, true);
            if (!success)
                throw new IOException("Could not write compressed file: " + path);
        }

        /// <summary>
        /// Spara som separata rot-element om användaren har angivit det i settings fönstret
        /// </summary>
        private bool SaveSeperatelyFoiFdi()
        {
            // In this mode Exportnamn is a folder, and Directory.GetFiles throws if the folder
            // does not exist. If the folder already holds files, the user must confirm, and Cancel
            // returns false before anything is parsed or written; only files directly in the
            // folder are counted, not subfolders.
            if (Directory.GetFiles(Exportnamn).Length != 0)
            {
                var result = DialogServiceExtensions.ShowOkCancelMessageBox(LanguageHandler.GetLanguageText("SilviA.Languages.Dialogs.Common", "existingFilesInFolder"));
                if (result == ButtonResult.Cancel)
                    return false;
            }

           


            var errors = new System.Text.StringBuilder();
            var version = (StanForD2010VersionEnum)SelectedVersion.ID;
            // Parsing works as in SaveInEnvFile, so unmatched deliveries are left out of fdis.
            this.ParseFoiAndFdi(errors, out var foi_object, out var fdis);
            // The delivery list is read again to recover the FDI file paths, whose file names are
            // reused for the output files.
            var leveranser = FoiExportHandler.SelectAllLeverans();

            switch (version)
            {
                // Each case converts the FOI with Transform, stamps ApplicationVersionModified and
                // writes the FOI into the folder under the source FOI's file name, then does the
                // same for each FDI. Example: target folder out and a source FOI path ending in
                // obj.xml give obj.xml inside out. The later cases repeat this with their own
                // version's types.
                case StanForD2010VersionEnum.V3P0:
                    #region v3p0
                    var foi_v3p0 = Transform.ToV3p0(foi_object);
                    foi_v3p0.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p0, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p0 = Transform.ToV3p0(fdi);
                        fdi_v3p0.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        // The FDI is written under the file name of the delivery whose ID equals
                        // the FDI's first DeliveryDefinition ID; First throws
                        // InvalidOperationException when no delivery matches. Example: a delivery
                        // Path ending in d7.xml gives d7.xml inside the target folder.
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p0, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p0
                case StanForD2010VersionEnum.V3P1:
                    #region V3p1
                    // Same steps as the V3P0 case, using the V3.1 types.
                    var foi_v3p1 = Transform.ToV3p1(foi_object);
                    foi_v3p1.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p1, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p1 = Transform.ToV3p1(fdi);
                        fdi_v3p1.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p1, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p1
                case StanForD2010VersionEnum.V3P2:
                    #region v3p2
                    // Same steps, using the V3.2 types.
                    var foi_v3p2 = Transform.ToV3p2(foi_object);
                    foi_v3p2.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p2, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p2 = Transform.ToV3p2(fdi);
                        fdi_v3p2.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p2, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p2
                case StanForD2010VersionEnum.V3P3:
                    #region v3p3
                    // Same steps, using the V3.3 types.
                    var foi_v3p3 = Transform.ToV3p3(foi_object);
                    foi_v3p3.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p3, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p3 = Transform.ToV3p3(fdi);
                        fdi_v3p3.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p3, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p3
                case StanForD2010VersionEnum.V3P4:
                    #region v3p4
                    // Same steps, using the V3.4 types.
                    var foi_v3p4 = Transform.ToV3p4(foi_object);
                    foi_v3p4.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p4, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p4 = Transform.ToV3p4(fdi);
                        fdi_v3p4.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p4, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p4
                case StanForD2010VersionEnum.V3P5:
                    #region V3p5
                    // Same steps, using the V3.5 types.
                    var foi_v3p5 = Transform.ToV3p5(foi_object);
                    foi_v3p5.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p5, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p5 = Transform.ToV3p5(fdi);
                        fdi_v3p5.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p5, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion V3p5
                case StanForD2010VersionEnum.V3P6:
                    #region V3p6
                    // Same steps, using the V3.6 types.
                    var foi_v3p6 = Transform.ToV3p6(foi_object);
                    foi_v3p6.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v3p6, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v3p6 = Transform.ToV3p6(fdi);
                        fdi_v3p6.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v3p6, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion v3p6
                case StanForD2010VersionEnum.V4P0:
                    #region V4p0
                    // Same steps, using the V4.0 types.
                    var foi_v4p0 = Transform.ToV4p0(foi_object);
                    foi_v4p0.ForwardingObjectInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                    General.Save(foi_v4p0, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fdi_v4p0 = Transform.ToV4p0(fdi);
                        fdi_v4p0.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = VersionInfo.ApplicationVersion;
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi_v4p0, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion V4p0
                case StanForD2010VersionEnum.V4P1:
                    #region V4p1
                    // V4.1 needs no conversion: the parsed objects are written as they are,
                    // without setting ApplicationVersionModified.
                    General.Save(foi_object, Path.Combine(Exportnamn, Path.GetFileName(filename)), false);
                    foreach (var fdi in fdis)
                    {
                        var fileName = leveranser.First(n => n.DeliveryUserID == fdi.DeliveryDefinition[0].DeliveryUserID).Path;
                        General.Save(fdi, Path.Combine(Exportnamn, Path.GetFileName(fileName)), false);
                    }
                    break;
                    #endregion V4p1
            }
            // The folder is stored in FoiExportFilesPath, apart from the envelope path. Because
            // this method has no catch, an exception in the switch skips these settings and
            // propagates to OkCommand_Execute.
            Settings.Default.FoiExportFilesPath = Exportnamn;
            Settings.Default.FoiExportVersion = (StanForD2010VersionEnum)SelectedVersion.ID;
            Settings.Default.Save();
            return true;
        }

        public RelayCommand CancelCommand
        {
            get
            {
                // Created on first read; Cancel has no enable test, so it is always available.
                if (cancelCommand == null)
                    cancelCommand = new RelayCommand(CancelCommand_Execute);
                return cancelCommand;
            }
            set => SetProperty(ref cancelCommand, value);
        }
        private void CancelCommand_Execute(object p)
        {
            // Closes the dialog with ButtonResult.Cancel and no parameters; nothing is written and
            // the settings stay unchanged.
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel, null));
        }


        private RelayCommand okCommand;
        private RelayCommand cancelCommand;
        /// <summary>
        /// Backing field for the VäljFilnamnButton command, created on first read.
        /// </summary>
        private RelayCommand väljFilnamnButton;
        private ObservableCollection<IDValueObject> foiVersions;
        private IDValueObject selectedVersion;

        /// <summary>
        /// Kommer man som fil eller som mapp beroende på om SaveAsEnv eller Seperatly knappen är ikryssad
        /// </summary>
        private void VäljFilnamnButton_Execute(object p)
        {

            // The envelope mode asks for a file to save to, starting in OtherFilesPath and using
            // the localized file filter; if that dialog is cancelled, Exportnamn stays unchanged.
            if (SaveAsEnvFileButtonChecked)
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog() {FileName = "", Title = "SilviA.Languages.Dialogs.Common", InitialDirectory = Settings.Default.OtherFilesPath,
                    Filter = LanguageHandler.GetLanguageText("SilviA.Languages.Dialogs.Common", "Filesfilter"),
                };
                var result = saveFileDialog1.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen path becomes the target, and SaveInEnvFile later asks again if
                    // the file exists.
                    Exportnamn = saveFileDialog1.FileName;
                }
            }
            else if (SaveAsSeparateFoiFdiChecked)
            {
                // The folder mode uses a folder browser, which the using block disposes once it
                // has closed.
                using (var folderBrowserDialog = new FolderBrowserDialogEx())
                {
                    // Starts in the current target when it is an existing folder, otherwise in the
                    // user's Personal folder.
                    if (Directory.Exists(Exportnamn))
                        folderBrowserDialog.SelectedPath = Exportnamn;
                    else
                        folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    var result = folderBrowserDialog.ShowDialog();
                    // Cancelling the browser leaves Exportnamn as it was.
                    if (result != System.Windows.Forms.DialogResult.OK)
                        return;
                    Exportnamn = folderBrowserDialog.SelectedPath;
                    // Exporting into the configured FDI folder is refused: the target is cleared,
                    // which disables OK, and a warning is shown. The check is an exact,
                    // case-sensitive string comparison.
                    if (Exportnamn == Settings.Default.FdiFilePath)
                    {
                        Exportnamn = "";
                        DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText("SilviA.Languages.Dialogs.Common", "Export_warning_sameFolder"));
                    }
                }
            }
        }

        public RelayCommand VäljFilnamnButton
        {
            get
            {
                // Created on first read and reused, like the other commands.
                if (väljFilnamnButton == null)
                    väljFilnamnButton = new RelayCommand(VäljFilnamnButton_Execute);
                return väljFilnamnButton;
            }
            set => SetProperty(ref väljFilnamnButton, value);
        }

        #region IDialogAware
        public virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            // The ?. makes this call do nothing when no one has subscribed; Prism's dialog service
            // subscribes while the dialog is shown.
            RequestClose?.Invoke(dialogResult);
        }

        /// <summary>
        /// Nothing to release when the dialog closes.
        /// </summary>
        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // With null parameters, or without a "filename" entry, filename keeps its earlier
            // value, which starts out empty.
            if (parameters == null)
                return;

            if (parameters.ContainsKey("filename"))
                filename = parameters.GetValue<string>("filename");
        }

        public bool CanCloseDialog()
        {
            // Returning true lets the dialog close at any time, whatever the state of the export.
            return true;
        }

        /// <summary>
        /// Raised by RaiseRequestClose with the result that the code which opened the dialog
        /// receives.
        /// </summary>
        public event Action<IDialogResult> RequestClose;

        /// <summary>
        /// Fixed text, the same text the save-file dialog shows as its title.
        /// </summary>
        public string Title => "SilviA.Languages.Dialogs.Common";

        #endregion IDialogAware
    }
    #endregion
}
