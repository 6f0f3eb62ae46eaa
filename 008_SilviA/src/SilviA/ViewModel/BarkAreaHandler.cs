/*
 * Turns a chosen area and three bark flags into four integer parameters. Callers set BarkArea and
 * the flags through properties backed by SetProperty, then call GetSelectedBarkParameters. That
 * method reads the current state and returns a new BarkAreaValues from a fixed table. The two
 * spruce values depend only on the area. The two pine values depend on the area and on which of
 * ThinBark or MediumBark is tested true first. Nothing is cached, so only the final state of the
 * properties at call time matters, not the order they were set in.
 */
namespace SilviA.ViewModel
{
    /// <summary>
    /// Holds selection state only; all the numbers live in the switch inside
    /// GetSelectedBarkParameters.
    /// </summary>
    public class BarkAreaHandler : SilviA.Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// The three flags are independent booleans, and no setter clears the others, so several
        /// can be true at once; GetSelectedBarkParameters resolves that by testing ThinBark first,
        /// then MediumBark.
        /// </summary>
        private bool _ThinBark;
        private bool _MediumBark;
        private bool _ThickBark;

        /// <summary>
        /// Selects which case of the switch in GetSelectedBarkParameters runs, and so both the
        /// spruce pair and the set of three pine pairs.
        /// </summary>
        private BarkAreaEnum _BarkArea;
        /// <summary>
        /// With these defaults a call to GetSelectedBarkParameters returns 0 for all four values,
        /// because the Finland case writes zeros on every branch. Because MediumBark starts true,
        /// setting only ThickBark afterwards still yields the medium pine pair; MediumBark must
        /// also be set to false to reach the third pair.
        /// </summary>
        public BarkAreaHandler()
        {
            this.MediumBark = true;
            this.BarkArea = BarkAreaEnum.Finland;
        }
        /// <summary>
        /// The highest-priority flag: when true, the thin pine pair is used whatever MediumBark and
        /// ThickBark hold.
        /// </summary>
        public bool ThinBark
        {
            get
            {
                return _ThinBark;
            }
            set
            {
                // The literal name passed to SetProperty repeats the property name; keep the two
                // in step when renaming the property.
                bool flag = this.SetProperty<bool>(ref _ThinBark, value, "ThinBark");
            }
        }
        /// <summary>
        /// Only consulted when ThinBark is false; when true it selects the medium pine pair.
        /// </summary>
        public bool MediumBark
        {
            get
            {
                return _MediumBark;
            }
            set
            {
                bool flag = this.SetProperty<bool>(ref _MediumBark, value, "MediumBark");
            }
        }
        /// <summary>
        /// The third pine pair is chosen whenever ThinBark and MediumBark are both false, so that
        /// pair is reached by clearing those two flags.
        /// </summary>
        public bool ThickBark
        {
            get
            {
                return _ThickBark;
            }
            set
            {
                bool flag = this.SetProperty<bool>(ref _ThickBark, value, "ThickBark");
            }
        }
        /// <summary>
        /// Changing the area swaps every one of the four returned values, except where neighbouring
        /// cases happen to carry identical numbers.
        /// </summary>
        public BarkAreaEnum BarkArea
        {
            get
            {
                return _BarkArea;
            }
            set
            {
                bool flag = this.SetProperty<BarkAreaEnum>(ref _BarkArea, value, "BarkArea");
            }
        }
        /// <summary>
        /// Builds a new BarkAreaValues on each call, so the caller gets its own object and later
        /// changes to the handler do not alter one already returned. Example: with BarkArea
        /// Norrbotten1 and the constructor defaults (ThinBark false, MediumBark true), K1Spruce 310
        /// and K2Spruce 496 are set first, the MediumBark branch then sets K1Pine 189 and K2Pine
        /// 238, and break leaves the switch.
        /// </summary>
        public BarkAreaValues GetSelectedBarkParameters() 
        {
            // Any BarkArea value with no case below leaves all four properties at the int default
            // of 0, the same result the Finland case writes explicitly.
            BarkAreaValues test = new BarkAreaValues();
            // Each case writes the spruce pair, then exactly one pine pair through a ThinBark,
            // MediumBark, otherwise chain; every branch ends in break, so no case falls into the
            // next.
            switch (this.BarkArea)
            {
                // The pine triple here is repeated verbatim in Norrbotten2; the numbers are
                // duplicated per case, so changing a shared triple means editing each case that
                // carries it.
                case BarkAreaEnum.Norrbotten1:
                    {
                        test.K1Spruce = 310;
                        test.K2Spruce = 496;
                        // Tested before MediumBark, so if ThinBark is set to true while the
                        // constructor's MediumBark is still true, this branch wins and returns 200
                        // and 153.
                        if (this.ThinBark)
                        {
                            test.K1Pine = 200;
                            test.K2Pine = 153;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 189;
                            test.K2Pine = 238;
                            break;
                        }
                        // Reached only when ThinBark and MediumBark are both false.
                        test.K1Pine = 25;
                        test.K2Pine = 458;
                        break;
                    }
                // Spruce pair 460 and 342 also appears in Västerbotten2 and Västerbotten3.
                case BarkAreaEnum.Norrbotten2:
                    {
                        test.K1Spruce = 460;
                        test.K2Spruce = 342;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 200;
                            test.K2Pine = 153;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 189;
                            test.K2Pine = 238;
                            break;
                        }
                        test.K1Pine = 25;
                        test.K2Pine = 458;
                        break;
                    }
                // This pine triple is shared with Västerbotten2 and Västerbotten3, while the
                // spruce pair 254 and 475 is used only here.
                case BarkAreaEnum.Västerbotten1:
                    {
                        test.K1Spruce = 254;
                        test.K2Spruce = 475;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 282;
                            test.K2Pine = 151;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 321;
                            test.K2Pine = 215;
                            break;
                        }
                        test.K1Pine = 303;
                        test.K2Pine = 383;
                        break;
                    }
                case BarkAreaEnum.Västerbotten2:
                    {
                        test.K1Spruce = 460;
                        test.K2Spruce = 342;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 282;
                            test.K2Pine = 151;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 321;
                            test.K2Pine = 215;
                            break;
                        }
                        test.K1Pine = 303;
                        test.K2Pine = 383;
                        break;
                    }
                // Every value in this case matches Västerbotten2.
                case BarkAreaEnum.Västerbotten3:
                    {
                        test.K1Spruce = 460;
                        test.K2Spruce = 342;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 282;
                            test.K2Pine = 151;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 321;
                            test.K2Pine = 215;
                            break;
                        }
                        test.K1Pine = 303;
                        test.K2Pine = 383;
                        break;
                    }
                // The pine triple here is shared with Västernorrland1 and Västernorrland2; the
                // spruce pair 11 and 540 appears only in this case.
                case BarkAreaEnum.Jämtland:
                    {
                        test.K1Spruce = 11;
                        test.K2Spruce = 540;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 281;
                            test.K2Pine = 156;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 250;
                            test.K2Pine = 270;
                            break;
                        }
                        test.K1Pine = 277;
                        test.K2Pine = 406;
                        break;
                    }
                // Spruce pair 328 and 370 recurs in eight later cases, Hälsingland1, Dalarna2,
                // Örebro, Stockholm, Dalsland, Östergötland, Bohuslän and VästraGötaland, each a
                // separate copy.
                case BarkAreaEnum.Västernorrland1:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 281;
                            test.K2Pine = 156;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 250;
                            test.K2Pine = 270;
                            break;
                        }
                        test.K1Pine = 277;
                        test.K2Pine = 406;
                        break;
                    }
                // Spruce pair 247 and 368 is also used by Hälsingland2 and Gästrikland1.
                case BarkAreaEnum.Västernorrland2:
                    {
                        test.K1Spruce = 247;
                        test.K2Spruce = 368;

                       
                        if (this.ThinBark)
                        {
                            test.K1Pine = 281; 
                            test.K2Pine = 156; 
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 250;
                            test.K2Pine = 270;
                            break;
                        }
                        test.K1Pine = 277;
                        test.K2Pine = 406;
                        break;
                    }
                // This pine triple is shared with Hälsingland1 and Hälsingland2; its medium and
                // third branches both set K1Pine 272 and differ only in K2Pine, 260 against 430.
                case BarkAreaEnum.Härjedalen:
                    {
                        test.K1Spruce = 92;
                        test.K2Spruce = 647; 
                        if (this.ThinBark)
                        {
                            test.K1Pine = 273;
                            test.K2Pine = 157;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 272;
                            test.K2Pine = 260;
                            break;
                        }
                        test.K1Pine = 272;
                        test.K2Pine = 430; 
                        break;
                    }
                case BarkAreaEnum.Hälsingland1:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 273;
                            test.K2Pine = 157;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 272;
                            test.K2Pine = 260;
                            break;
                        }
                        test.K1Pine = 272;
                        test.K2Pine = 430;
                       break;
                    }
                case BarkAreaEnum.Hälsingland2:
                    {
                        test.K1Spruce = 247;
                        test.K2Spruce = 368;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 273;
                            test.K2Pine = 157;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 272;
                            test.K2Pine = 260;
                            break;
                        }
                        test.K1Pine = 272;
                        test.K2Pine = 430;
                        break;
                    }
                // This pine triple is repeated in Dalarna2, Gästrikland1 and Värmland1, while the
                // spruce pair 409 and 426 appears only here.
                case BarkAreaEnum.Dalarna1:
                    {
                        test.K1Spruce = 409;
                        test.K2Spruce = 426;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 223;
                            test.K2Pine = 161;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 439;
                            test.K2Pine = 167;
                            break;
                        }
                        test.K1Pine = 312;
                      
                        test.K2Pine = 394;


                        break;
                    }
                case BarkAreaEnum.Dalarna2:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 223;
                            test.K2Pine = 161;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 439;
                            test.K2Pine = 167;
                            break;
                        }
                        test.K1Pine = 312;
                        test.K2Pine = 394;
                        break;
                    }
                case BarkAreaEnum.Gästrikland1:
                    {
                        test.K1Spruce = 247;
                        test.K2Spruce = 368;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 223;
                            test.K2Pine = 161;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 439;
                            test.K2Pine = 167;
                            break;
                        }
                        test.K1Pine = 312;                     
                        test.K2Pine = 394;                       
                        break;
                    }
                // Värmland1 and Värmland2 share spruce 408 and 294, which Skaraborg also uses, but
                // their pine values differ: Värmland1 carries the Dalarna triple, Värmland2 the
                // triple it shares with Örebro.
                case BarkAreaEnum.Värmland1:
                    {
                        test.K1Spruce = 408;
                        test.K2Spruce = 294;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 223;
                            test.K2Pine = 161;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 439;
                            test.K2Pine = 167;
                            break;
                        }
                        test.K1Pine = 312;                      
                        test.K2Pine = 394;                       
                        break;
                    }
                case BarkAreaEnum.Värmland2:
                    {
                        test.K1Spruce = 408;
                        test.K2Spruce = 294;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 333;
                            test.K2Pine = 147;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 383;
                            test.K2Pine = 236;
                            break;
                        }
                        test.K1Pine = 240;
                        test.K2Pine = 487;
                        break;
                    }
                // Matches Värmland2 in all pine values but uses the common spruce pair 328 and
                // 370.
                case BarkAreaEnum.Örebro:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 333;
                            test.K2Pine = 147;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 383;
                            test.K2Pine = 236;
                            break;
                        }
                        test.K1Pine = 240;
                        test.K2Pine = 487;
                        break;
                    }
                // The pine triple here, ending in 315 and 744 for the third branch, appears in no
                // other case.
                case BarkAreaEnum.Stockholm:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 246;
                            test.K2Pine = 172;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 136;
                            test.K2Pine = 329;
                            break;
                        }
                        test.K1Pine = 315;
                        test.K2Pine = 744;
                        break;
                    }
                // This pine triple is shared with Skaraborg and Östergötland.
                case BarkAreaEnum.Dalsland:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 341;
                            test.K2Pine = 166;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 281;
                            test.K2Pine = 373;
                            break;
                        }
                        test.K1Pine = 527;
                        test.K2Pine = 494;
                        break;
                    }
                case BarkAreaEnum.Skaraborg:
                    {
                        test.K1Spruce = 408;
                        test.K2Spruce = 294;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 341;
                            test.K2Pine = 166;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 281;
                            test.K2Pine = 373;
                            break;
                        }
                        test.K1Pine = 527;
                        test.K2Pine = 494;
                        break;
                    }
                case BarkAreaEnum.Östergötland:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 341;
                            test.K2Pine = 166;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 281;
                            test.K2Pine = 373;
                            break;
                        }
                        test.K1Pine = 527;
                        test.K2Pine = 494;
                        break;
                    }
                // All four values in this case, on every branch, appear in no other case.
                case BarkAreaEnum.Småland:
                    {
                        test.K1Spruce = 318;
                        test.K2Spruce = 420;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 250;
                            test.K2Pine = 231;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 417;
                            test.K2Pine = 344;
                            break;
                        }
                        test.K1Pine = 171;
                        test.K2Pine = 671;
                        break;
                    }
                // The pine values of this case and of VästraGötaland are each unique, while both
                // use the common spruce pair.
                case BarkAreaEnum.Bohuslän:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 185;
                            test.K2Pine = 281;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 163;
                            test.K2Pine = 507;
                            break;
                        }
                        test.K1Pine = 436;
                        test.K2Pine = 625;
                        break;
                    }
                case BarkAreaEnum.VästraGötaland:
                    {
                        test.K1Spruce = 328;
                        test.K2Spruce = 370;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 407;
                            test.K2Pine = 102;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 491;
                            test.K2Pine = 241;
                            break;
                        }
                        test.K1Pine = 18;
                        test.K2Pine = 728;
                        break;
                    }
                // Spruce pair 338 and 323 is shared with Skåne and Danmark; the pine triple here
                // is used only by this case.
                case BarkAreaEnum.Halland:
                    {

                        test.K1Spruce = 338;
                        test.K2Spruce = 323;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 290;
                            test.K2Pine = 176;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 384;
                            test.K2Pine = 287;
                            break;
                        }
                        test.K1Pine = 27;
                        test.K2Pine = 625; 
                        break;
                    }
                // Every value in this case matches the Danmark case, so editing one without the
                // other makes the two diverge.
                case BarkAreaEnum.Skåne:
                    {
                        test.K1Spruce = 338;
                        test.K2Spruce = 323;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 291;
                            test.K2Pine = 144;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 486;
                            test.K2Pine = 278;
                            break;
                        }
                        test.K1Pine = 482;
                        test.K2Pine = 547;
                        break;
                    }
                // Both the spruce pair and the pine triple of this case appear nowhere else.
                case BarkAreaEnum.Norge:
                    {
                        test.K1Spruce = 450;
                        test.K2Spruce = 348;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 284;
                            test.K2Pine = 170;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 352;
                            test.K2Pine = 289;
                            break;
                        }
                        test.K1Pine = 541;
                        test.K2Pine = 469;
                        break;
                    }
      
                // Every branch writes 0, so the flags make no difference for this area; together
                // with the constructor default, a freshly created handler yields all zeros.
                case BarkAreaEnum.Finland:
                    {
                        test.K1Spruce = 0;
                        test.K2Spruce = 0;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 0;
                            test.K2Pine = 0;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 0;
                            test.K2Pine = 0;
                            break;
                        }
                        test.K1Pine =0;
                        test.K2Pine = 0;
                        break;
                    }

                // Copies the Skåne case value for value.
                case BarkAreaEnum.Danmark:
                    {
                        test.K1Spruce = 338;
                        test.K2Spruce = 323;
                        if (this.ThinBark)
                        {
                            test.K1Pine = 291;
                            test.K2Pine = 144;
                            break;
                        }
                        else if (this.MediumBark)
                        {
                            test.K1Pine = 486;
                            test.K2Pine = 278;
                            break;
                        }
                        test.K1Pine = 482;
                        test.K2Pine = 547;
                        break;
                    }

            }
            // The returned object is the method's only output; the handler keeps no reference to
            // it, and its own state is left unchanged.
            return test;
        }
    }
}
