using static obvaRel.Crypto.Cms;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Umožňuje získat podpisy daného objektu.
    /// </summary>
    public interface IHasSignatureInfos
    {
        /// <summary>
        /// Vrací podpisy daného dokumentu nebo null pokud podpisy nejsou dosud
        /// přítomny.
        /// </summary>
        SignatureInfo[] SignatureInfos { get; }

        /// <summary>
        /// Podepisovaná data.
        /// </summary>
        byte[] RawData { get; }
    }
}
