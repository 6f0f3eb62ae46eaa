namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a request to receive prognosisData from redGallring,
    /// intended as a request to webservice.
    /// </summary>
    public class PrognosisWithAreasRequestDTO
    {
        /// <summary>
        /// Gets (or sets) the Wkt.
        /// </summary>
        public string Wkt { get; set; }
    }
}
