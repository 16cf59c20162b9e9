namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Fields are typed object, so XmlSerializer must be told these types; serializing any other
    /// unlisted type throws.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(clsCenterInfo))]
    [System.Xml.Serialization.XmlInclude(typeof(clsCustomerInfo))]
    public class ObjLogContainer
    {
        /// <summary>
        /// 선택리스트
        /// </summary>
        public object obj1;        
        /// <summary>
        /// 도메인 객체
        /// </summary>
        public object obj2;
        /// <summary>
        /// 생성자
        /// </summary>
        public ObjLogContainer()
        {
            // obj2 is left at its default of null.
            this.obj1 = null;
        }
    }
}
