using System.Collections.Generic;

namespace EvdaNix.StanForD.Dto
{
    /// <summary>
    /// A total production line.
    /// This line is only summarized on product class level
    /// </summary>
    public class ProductionPerProductDto
    {
        /// <summary>
        /// Name of the Tree species
        /// </summary>
        public string SpeciesName { get; set; }
        /// <summary>
        /// Name of the Tree species.Same as key in Matrix_data table
        /// </summary>
        public string SpeciesGroupUserId { get; set; }
        /// <summary>
        /// Name of the product
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// Name of the product.Same as key in Matrix_data table
        /// </summary>
        public string ProductUserId { get; set; }
        /// <summary>
        /// Short name of the product
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// The measured volume in cubic decimeter underbark in accordance with specification agreements between seller and buyer concerning top diameter, stump height and trimming
        /// </summary>
        public decimal PriceTypeVolume { get; set; }
        /// <summary>
        /// Solid wood volume in cubic metres excluding bark (SOB)
        /// </summary>
        public decimal M3SobVolume { get; set; }
        /// <summary>
        /// Solid wood volume in cubic metres, under bark (SUB)
        /// </summary>
        public decimal M3SubVolume { get; set; }
        /// <summary>
        /// Value of product
        /// </summary>
        public decimal Value { get; set; }
        /// <summary>
        /// Number of Logs 
        /// </summary>
        public int NumberOfLogs
        {
            // Plain auto-property with no range check; the log count is summed from matrix rows,
            // so a negative value here would be passed on to any total.
            get;
            set;
        }
        /// <summary>
        /// (Optional) Destination number in the actual destination file used
        /// </summary>
        public string DestinationNumber { get; set; }
        /// <summary>
        /// (Optional) Name of the location, terminal or similar in the actual destination file used.
        /// </summary>
        public string DestinationName { get; set; }
        /// <summary>
        /// "Matrix data"-lines which makes up this production line
        /// </summary>
        public List<MatrixDataDto> MatrixData { get; set; }
    }
}
