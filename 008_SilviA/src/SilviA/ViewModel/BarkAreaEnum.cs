namespace SilviA.ViewModel
{
    //0=SVRS Norrbotten1; 1=SVRS Norrbotten2; 2=SVRS Västerbotten1; 3=SVRS Västerbotten2; 4=SVRS Västerbotten3; 
    //5=SVRS Jämtland; 6=SVRS Västernorrland1; 7=SVRS Västernorrland2; 8=SVRS Härjedalen; 9=SVRS Hälsingland1; 10=SVRS Hälsingland2; 
    //11=SVRS Dalarna1; 12=SVRS Dalarna2; 13=SVRS Gästrikland1; 14=SVRS Värmland1; 15=SVRS Värmland2; 16=SVRS Örebro; 
    //17=SVRS Stockholm; 18=SVRS Dalsland; 19=SVRS Skaraborg; 20=SVRS Östergötland; 21=SVRS Småland; 22=SVRS Bohuslän; 
    //23=SVRS Västra Götaland; 24=SVRS Halland; 25=SVRS Skåne; 26=SVRS Norge; 27=SVRS Finland; 28=SVRS Danmark;
    public enum BarkAreaEnum
    {
        /// <summary>
        /// Each value is its position, which must keep matching the index list above.
        /// </summary>
        Norrbotten1,
        Norrbotten2,
        Västerbotten1,
        Västerbotten2,
        Västerbotten3,
        Jämtland,
        Västernorrland1,
        Västernorrland2,
        Härjedalen,
        Hälsingland1,
        Hälsingland2,
        Dalarna1,
        Dalarna2,
        Gästrikland1,
        Värmland1,
        Värmland2,
        Örebro,
        Stockholm,
        Dalsland,
        Skaraborg,
        Östergötland,
        Småland,
        Bohuslän,
        VästraGötaland,
        Halland,
        Skåne,
        Norge,
        Finland,
        Danmark
    }
}
