/*
 * Writes a stem file as ISO-8859-1 text made of tagged variables. Each variable is a numeric id
 * split into two parts, followed by zero or more items and a '~' terminator. The constructor opens
 * the target file and overwrites it. WriteStemFileHeader writes the stand and species block from a
 * StandRepresentation, each WriteStem call appends one stem, and WriteChecksums appends the
 * 991–993 checksum variables. Every character passes through WriteString, which folds it into two
 * running checksums before writing it, so the checksums cover exactly the text written before
 * WriteChecksums is called. CloseFile must run to flush and release the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal class StemFile
    {
        /// <summary>
        /// Shared by all instances. When it is empty, the header date field uses the current local
        /// time; otherwise this text is written verbatim, which makes the output repeatable.
        /// </summary>
        public static string CustomDateString = "";

        /// <summary>
        /// Running sum of the signed byte value of every character written; WriteChecksums derives
        /// the 991 and 992 values from it.
        /// </summary>
        private int Checksum1;
        /// <summary>
        /// Nibble-wise mixed 16-bit state over the same characters, written as the 993 value.
        /// </summary>
        private int Checksum3;
        private StreamWriter writer;

        public StemFile(string fileName)
        {
            Checksum1 = 0;
            Checksum3 = 0;

            // Passing false truncates an existing file instead of appending to it.
            writer = new StreamWriter(fileName, false, Encoding.GetEncoding("ISO-8859-1"));
        }

        public void CloseFile()
        {
            // Flushes the writer's buffered text and releases the file; the instance cannot write
            // after this.
            writer.Close();
        }

        /// <summary>
        /// Feeds the characters in order, which matters for Checksum3; for Checksum1 only the sum
        /// counts.
        /// </summary>
        public void UpdateChecksums(string stringValue)
        {
            foreach (char c in stringValue)
            {
                UpdateChecksums(c);
            }
        }

        private void UpdateChecksums(char ch)
        {
            // The cast keeps the low 8 bits as a signed value in the default unchecked context, so
            // characters above 127 count negatively: 'é' (233) becomes -23.
            sbyte ch1 = (sbyte)ch;
            ushort x;

            Checksum1 = Lowlevr.Wrap16(Checksum1 + ch1);
            // Checksum3 is updated in two 4-bit rounds: the first uses the low nibble of state XOR
            // character, the second uses the character's high nibble; each round shifts the state
            // right by 4 and XORs in w times 0x1081.
            x = (ushort)Checksum3;
            ushort w = (ushort)(Lowlevr.Wrap16(((sbyte)x ^ ch1) & 0x0f));
            x = (ushort)((x >> 4) ^ Lowlevr.Wrap16(w * 0x1081));
            // ch1 / 0x10 is signed division that truncates toward zero, so for -23 it yields -1
            // rather than the arithmetic high nibble.
            w = (ushort)(Lowlevr.Wrap16((x ^ Lowlevr.Wrap16(ch1 / 0x10)) & 0x0f));
            x = (ushort)((x >> 4) ^ Lowlevr.Wrap16(w * 0x1081));

            Checksum3 = x;
        }

        internal void WriteStemFileHeader(StandRepresentation mpStandRep)
        {
            // These leading fields are always written, in this order, before any optional field.
            WriteStringValue(11, "Stamfil");
            WriteStringValue(12, "stm");
            WriteStringValue(13, "ISO 8859-1");
            WriteStringValue(21, mpStandRep.Identity);
            WriteStringValue(25, mpStandRep.InvFileName);
            WriteStringValue(51, "VirtualCalcNET " + typeof(VirtualCom).Assembly.GetName().Version);
            if (CustomDateString == "")
            {
                WriteStringValue(124, DateTime.Now.ToString("yyyyMMddhhmmss"));
            }
            else
            {
                WriteStringValue(124, CustomDateString);
            }

            // Optional text fields are skipped entirely when they are null or empty.
            WriteStringValueEx(211, mpStandRep.Objet);
            WriteStringValueEx(212, mpStandRep.Stamping);
            WriteStringValueEx(213, mpStandRep.Block);
            WriteStringValueEx(214, mpStandRep.Parcel);
            WriteStringValueEx(311, mpStandRep.Organization);
            WriteStringValueEx(312, mpStandRep.Region);
            WriteStringValueEx(313, mpStandRep.District);
            WriteStringValueEx(314, mpStandRep.WorkingTeam);
            WriteStringValueEx(315, mpStandRep.WoodPile);
            WriteStringValueEx(321, mpStandRep.Purchaser);
            WriteStringValueEx(331, mpStandRep.Seller);
            WriteStringValueEx(351, mpStandRep.ContractNumber);
            WriteStringValueEx(352, mpStandRep.OrderNumber);
            WriteStringValueEx(6701, mpStandRep.Area);
            WriteStringValueEx(8061, mpStandRep.Comment);
            WriteStringValueEx(8071, mpStandRep.BearingRegion);
            WriteStringValueEx(8072, mpStandRep.BearingRoad);
            WriteStringValueEx(8081, mpStandRep.XCoordinate);
            WriteStringValueEx(8082, mpStandRep.YCoordinate);
            // The species count is followed by per-species lists. Each list iterates SpeciesList
            // in the same order, so the n-th item of every list belongs to the same species.
            WriteNumValue(1111, mpStandRep.SpeciesList.Count);

            WriteVarStart(1121);
            foreach (SpeciesDto sd in mpStandRep.SpeciesList)
            {
                WriteNumVarItem(2);
            }
            WriteVarEnd();

            WriteVarStart(1131);
            foreach (SpeciesDto sd in mpStandRep.SpeciesList)
            {
                // Two items per species, so this variable holds twice as many numbers as there are
                // species.
                WriteNumVarItem(sd.BarkParam1);
                WriteNumVarItem(sd.BarkParam2);
            }
            WriteVarEnd();

            WriteVarStart(1134);
            // Only the first species' latitude is written, truncated by the int cast. First throws
            // if SpeciesList is empty.
            WriteNumVarItem((int)mpStandRep.SpeciesList.First().BarkLatitude);
            WriteVarEnd();

            WriteVarStart(1137);
            foreach (SpeciesDto sd in mpStandRep.SpeciesList)
            {
                WriteNumVarItem(sd.BarkFunc);
            }
            WriteVarEnd();

            WriteVarStart(1201);
            foreach (SpeciesDto sd in mpStandRep.SpeciesList)
            {
                // Species names are written to both 1201 and 1202, each on its own line.
                WriteStringVarItem(sd.Name);
            }
            WriteVarEnd();

            WriteVarStart(1202);
            foreach (SpeciesDto sd in mpStandRep.SpeciesList)
            {
                WriteStringVarItem(sd.Name);
            }
            WriteVarEnd();
        }

        internal void WriteStem(StamDef.Stamtyp stem, bool firstStem)
        {
            int i;
            int k;
            int t;

            // Stem length is taken as the number of diameter entries and overwrites any earlier
            // value on the stem object.
            stem.Stamlangd = stem.DiamuBarr.Count;

            if (firstStem)
            {
                WriteNumValue(1101, stem.Trsl);
            }
            else
            {
                WriteNumValue(1102, stem.Trsl);
            }

            WriteNumValue(2692, 10); // yta, alltid 0,01 (kant av konstant, Stam_Ins!s_1!Stam_Ins!)
            WriteNumValue(2701, stem.TradNr);
            WriteNumValue(2712, 0);
            WriteNumValue(2722, stem.Stamlangd * 10);

            WriteVarStart(2733);
            // Diameters are written as the first value, then the decrease between each pair of
            // neighbours, then the last value. For [300, 280, 285, 250] the items are 300 20 0 35
            // 250. First and Last throw on an empty list.
            WriteNumVarItem(stem.DiamuBarr.First());

            for (i = 1; i < stem.DiamuBarr.Count; i++)
            {
                k = stem.DiamuBarr[i - 1] - stem.DiamuBarr[i];

                // An increase between neighbours is written as 0.
                if (k < 0)
                {
                    k = 0;
                }

                WriteNumVarItem(k);
            }

            WriteNumVarItem(stem.DiamuBarr.Last());
            WriteVarEnd();

            WriteNumValue(2741, stem.Antalkval);

            // Quality lists are written only when the count is 1 to 15, and they take every
            // KvalSpec entry rather than just Antalkval of them.
            if (stem.Antalkval > 0 && stem.Antalkval <= 15)
            {
                WriteVarStart(2751);
                foreach (StamDef.KvalRec Kval2 in stem.KvalSpec)
                {
                    WriteNumVarItem(Kval2.Start);
                }
                WriteVarEnd();

                WriteVarStart(2761);
                foreach (StamDef.KvalRec Kval2 in stem.KvalSpec)
                {
                    WriteNumVarItem(Kval2.Typ);
                }
                WriteVarEnd();
            }

            WriteNumValue(3031, 0); //ej progonosticerade stockar

            if (stem.ForcedCuts.NoForcedCut > 0)
            {
                WriteNumValue(3041, stem.ForcedCuts.NoForcedCut);
                WriteVarStart(3051);

                for (t = 0; t < stem.ForcedCuts.ForcedHeight.Count; t++)
                {
                    // Heights of 0 or less are skipped. Each kept height produces a triple: the
                    // height, the height plus 10, and 9. The count under 3041 is NoForcedCut, not
                    // the number of triples.
                    if (stem.ForcedCuts.ForcedHeight[t] > 0)
                    {
                        WriteNumVarItem(stem.ForcedCuts.ForcedHeight[t]);
                        WriteNumVarItem(stem.ForcedCuts.ForcedHeight[t] + 10);
                        WriteNumVarItem(9);
                    }
                }
                WriteVarEnd();
            }

            WriteNumValue(8041, stem.TrGrupp);
        }

        public void WriteChecksums(bool writeChecksum2, bool writeChecksum3)
        {
            // The label goes through WriteString, so its characters are included in the values
            // computed next.
            WriteString("991 ");

            // Folds bits 6-7 of Checksum1 into its low six bits. With Checksum1 = 197: (197 &
            // 0xC0) / 0x40 = 3, 197 + 3 = 200, and 200 & 0x3F = 8.
            short a = (short)Lowlevr.Wrap16(Lowlevr.Wrap16(Checksum1 + Lowlevr.Wrap16(Lowlevr.Wrap16(Checksum1 & 0xC0) / 0x40)) & 0x3F);
            short b = (short)Lowlevr.Wrap16(Checksum1 & 0xFFF);
            // All three values are taken before any of them is written. The short cast prints
            // Checksum3 values above 32767 as negative numbers.
            short d = (short)(Checksum3);
            WriteString(a.ToString());
            WriteString("~");

            // 991 is always written; 992 and 993 are written only on request.
            if (writeChecksum2)
            {
                WriteString("992 ");
                WriteString(b.ToString());
                WriteString("~");
            }

            if (writeChecksum3)
            {
                WriteString("993 ");
                WriteString(d.ToString());
                WriteString("~");
            }
        }

        private void WriteStringValue(int varId, string value)
        {
            WriteVarStart(varId);
            WriteStringVarItem(value);
            WriteVarEnd();
        }

        private void WriteStringValueEx(int varId, string value)
        {
            if (value != "" && value != null)
            {
                WriteVarStart(varId);
                WriteStringVarItem(value);
                WriteVarEnd();
            }
        }

        private void WriteNumValue(int varId, int value)
        {
            WriteVarStart(varId);
            WriteNumVarItem(value);
            WriteVarEnd();
        }

        private void WriteVarStart(int varId)
        {
            // The id is split into all digits but the last, then the last digit: 1121 becomes "112
            // 1 ".
            WriteString((varId / 10).ToString() + " " + (varId % 10).ToString() + " ");
        }

        private void WriteVarEnd()
        {
            WriteString("~");
        }

        private void WriteNumVarItem(int numValue)
        {
            // Each number is followed by a space, so numeric items end with a space before the
            // '~'.
            WriteString(numValue.ToString() + " ");
        }

        private void WriteStringVarItem(string stringValue)
        {
            // Each text item starts on a new line, and that newline is part of the checksummed
            // text.
            WriteString("\n" + stringValue);
        }

        private void WriteString(string stringValue)
        {
            // Checksums are updated before the text is written, so every output character is
            // covered.
            UpdateChecksums(stringValue);
            writer.Write(stringValue);
        }
    }
}
