namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <summary>
    /// The 4.1 form of V4p0.MonitoringTimeTypeExtension.Add, giving this version's ExtensionType.
    /// </summary>
    public static class MonitoringTimeTypeExtension {
        
        public static ExtensionType Add(IExtensionType extension, string name) {
            return new ExtensionType() {
                Any = V4p0.MonitoringTimeTypeExtension.Add(extension, name).Any
            };
        }
    }
}
