/*
 * Two plain holders, one per schema version, each pairing a certification enum value with its
 * display Name for lists such as those built in CertificationFactory.
 */
namespace SilviA.Classes
{
    public class ForestCertificationObject_v2p1
    {
        /// <summary>
        /// Neither class raises change notifications, so a bound view will not see later changes to
        /// value or Name.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType _value;
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForestCertificationType value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }

    public class ForestCertificationObject_v3p6
    {
        EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType _value;
        public EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }

}
