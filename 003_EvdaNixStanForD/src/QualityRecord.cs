/*
 * Holds a start, end and quality integer triple; the copy constructor duplicates all three fields
 * from another record.
 */
namespace EvdaNix.StanForD
{
    public class QualityRecord
    {
        public int start;
        public int end;
        public int quality;

        public QualityRecord()
        {
        }

        public QualityRecord(QualityRecord quality)
        {
            start = quality.start;
            end = quality.end;
            this.quality = quality.quality;
        }

    }
}
