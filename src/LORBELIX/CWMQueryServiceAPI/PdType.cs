namespace LORBELIX.CWMQueryServiceAPI {

    /// <summary>
    /// PDタイプを表します。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
    public enum PdType {
        
        /// <summary>
        /// Wall PDを示します。
        /// </summary>
        WALL_PD,

        /// <summary>
        /// Mobile PDを示します。
        /// </summary>
        MOBILE_PD,
    }
}
