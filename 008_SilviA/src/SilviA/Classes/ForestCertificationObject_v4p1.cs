/*
 * Pairs a v4.1 forest certification value with a display name. Both are plain get/set properties
 * with no checks, so either may be null.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.Classes {
    public class ForestCertificationObject_v4p1 {
        private ForestCertificationType _value;
        private string _Name;

        public ForestCertificationObject_v4p1(){

        }

        public ForestCertificationType value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }

        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }
    }
}
