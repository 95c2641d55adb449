using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Controls;

namespace XmlDSig
{
    /// <summary>
    /// Context of schema 'http://www.w3.org/2000/09/xmldsig#'
    /// </summary>
    public class CtxBase : AbstractCtx
    {
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual KeyInfo SignatureType_KeyInfo_Set(SignatureType model, KeyInfo value)
        {
            // A null value is replaced by a new empty element, and a non-null value is stored as
            // given. The return value is the instance now held by the model, so it is never null
            // and the caller can keep filling it in. A null model throws NullReferenceException.
            return value == null ? (model.KeyInfo = new KeyInfo()) : (model.KeyInfo = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual Transforms ReferenceType_Transforms_Set(ReferenceType model, Transforms value)
        {
            return value == null ? (model.Transforms = new Transforms()) : (model.Transforms = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual object TransformType_any_Set(TransformType.__choiceType_0 model, object value)
        {
            // Here the "any" slot gets a bare object when the value is null, so afterwards it is
            // never null.
            return value == null ? (model.any = new object()) : (model.any = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual KeyValue KeyInfoType_KeyValue_Set(KeyInfoType.__choiceType_0 model, KeyValue value)
        {
            // Each KeyInfo choice setter writes only its own member and leaves the other choice
            // members as they are.
            return value == null ? (model.KeyValue = new KeyValue()) : (model.KeyValue = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual RetrievalMethod KeyInfoType_RetrievalMethod_Set(KeyInfoType.__choiceType_0 model, RetrievalMethod value)
        {
            return value == null ? (model.RetrievalMethod = new RetrievalMethod()) : (model.RetrievalMethod = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual X509Data KeyInfoType_X509Data_Set(KeyInfoType.__choiceType_0 model, X509Data value)
        {
            return value == null ? (model.X509Data = new X509Data()) : (model.X509Data = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual PGPData KeyInfoType_PGPData_Set(KeyInfoType.__choiceType_0 model, PGPData value)
        {
            return value == null ? (model.PGPData = new PGPData()) : (model.PGPData = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual SPKIData KeyInfoType_SPKIData_Set(KeyInfoType.__choiceType_0 model, SPKIData value)
        {
            return value == null ? (model.SPKIData = new SPKIData()) : (model.SPKIData = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual object KeyInfoType_any_Set(KeyInfoType.__choiceType_0 model, object value)
        {
            return value == null ? (model.any = new object()) : (model.any = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual DSAKeyValue KeyValueType_DSAKeyValue_Set(KeyValueType.__choiceType_0 model, DSAKeyValue value)
        {
            // This writes only DSAKeyValue and leaves RSAKeyValue and any unchanged.
            return value == null ? (model.DSAKeyValue = new DSAKeyValue()) : (model.DSAKeyValue = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual RSAKeyValue KeyValueType_RSAKeyValue_Set(KeyValueType.__choiceType_0 model, RSAKeyValue value)
        {
            return value == null ? (model.RSAKeyValue = new RSAKeyValue()) : (model.RSAKeyValue = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual object KeyValueType_any_Set(KeyValueType.__choiceType_0 model, object value)
        {
            return value == null ? (model.any = new object()) : (model.any = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual DSAKeyValueType.__sequenceType_0 DSAKeyValueType__sequence_0_Set(DSAKeyValueType model, DSAKeyValueType.__sequenceType_0 value)
        {
            // The two DSA sequence parts are created independently, so one can exist while the
            // other is still null.
            return value == null ? (model._sequence_0 = new DSAKeyValueType.__sequenceType_0()) : (model._sequence_0 = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual DSAKeyValueType.__sequenceType_1 DSAKeyValueType__sequence_1_Set(DSAKeyValueType model, DSAKeyValueType.__sequenceType_1 value)
        {
            return value == null ? (model._sequence_1 = new DSAKeyValueType.__sequenceType_1()) : (model._sequence_1 = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual Transforms RetrievalMethodType_Transforms_Set(RetrievalMethodType model, Transforms value)
        {
            return value == null ? (model.Transforms = new Transforms()) : (model.Transforms = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual X509IssuerSerialType _sequence_0_X509IssuerSerial_Set(X509DataType.__sequenceType_0.__choiceType_0_d1 model, X509IssuerSerialType value)
        {
            // This and the other _sequence_0_any_Set overload share a name. The compiler picks one
            // by the model type: the X509 choice here, the SPKI sequence below.
            return value == null ? (model.X509IssuerSerial = new X509IssuerSerialType()) : (model.X509IssuerSerial = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual object _sequence_0_any_Set(X509DataType.__sequenceType_0.__choiceType_0_d1 model, object value)
        {
            return value == null ? (model.any = new object()) : (model.any = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual PGPDataType.__choiceType_0 PGPDataType__choice_0_Set(PGPDataType model, PGPDataType.__choiceType_0 value)
        {
            // The PGP sequence setters take this choice object as their model, so it must exist
            // first. Call this setter before PGPDataType__sequence_0_Set or
            // PGPDataType__sequence_1_Set.
            return value == null ? (model._choice_0 = new PGPDataType.__choiceType_0()) : (model._choice_0 = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual PGPDataType.__choiceType_0.__sequenceType_0_d1 PGPDataType__sequence_0_Set(PGPDataType.__choiceType_0 model, PGPDataType.__choiceType_0.__sequenceType_0_d1 value)
        {
            return value == null ? (model._sequence_0 = new PGPDataType.__choiceType_0.__sequenceType_0_d1()) : (model._sequence_0 = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual PGPDataType.__choiceType_0.__sequenceType_1_d1 PGPDataType__sequence_1_Set(PGPDataType.__choiceType_0 model, PGPDataType.__choiceType_0.__sequenceType_1_d1 value)
        {
            return value == null ? (model._sequence_1 = new PGPDataType.__choiceType_0.__sequenceType_1_d1()) : (model._sequence_1 = value);
        }
        /// <summary>
        /// Class apears after setting variable depending on this class.
        /// </summary>
        public virtual object _sequence_0_any_Set(SPKIDataType.__sequenceType_0 model, object value)
        {
            return value == null ? (model.any = new object()) : (model.any = value);
        }
    }

    /// <summary>
    /// Context of schema 'http://www.w3.org/2000/09/xmldsig#'.
    /// </summary>
    public class Ctx : CtxBase
    {
    }
}
