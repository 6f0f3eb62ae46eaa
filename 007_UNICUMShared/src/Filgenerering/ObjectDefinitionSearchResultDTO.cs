namespace UNICUM.Shared.Filgenerering
{
    /// <summary>
    /// Class representing a search result of object definitions.
    /// </summary>
    public class ObjectDefinitionSearchResultDTO
    {
        /// <summary>
        /// Gets (or sets) a collection of ObjectDefinitionDTO.
        /// </summary>
        public ObjectDefinitionDTO[] ObjectDefinitionDTOs { get; set; }

        /// <summary>
        /// Gets (or sets) a notification message.
        /// </summary>
        public string Notification { get; set; }
    }
}
