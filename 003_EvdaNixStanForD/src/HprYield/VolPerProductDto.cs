using System.Collections.Generic;

namespace EvdaNix.StanForD.HprYield
{
    /// <summary>
    /// Volume per product, as given by GetVolumePerProduct.
    /// </summary>
    public class VolPerProductDto
    {
        public List<VolumeDto> Volume { get; set; }
    }

    public class VolumeDto
    {
        public string Product { get; set; }
        public decimal VolumeM3fub { get; set; }
    }
}
