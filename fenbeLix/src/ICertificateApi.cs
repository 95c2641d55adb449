namespace fenbeLix
{
    /// <summary>
    /// Makes the certificate request of a new account and the contract that goes with it.
    /// </summary>
    public interface ICertificateApi
    {
        CsrAndEncryptedPrivateKey MakeCsr(ZaznamCiselnikIcp z, string heslo, string email, string telefon, string ic);
        string GetContractHtml(ZaznamCiselnikIcp z, byte[] csr, SmluvniStrana ss, bool elektronicky);
    }
}
