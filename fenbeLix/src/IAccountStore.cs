namespace fenbeLix
{
    /// <summary>
    /// Keeps the user's own accounts: issued certificates with their keys, pending requests,
    /// configurations and the protected passwords.
    /// </summary>
    public interface IAccountStore
    {
        bool Exists(Ucet ucet);
        void SaveCfg(Ucet ucet, byte[] cfg);
        void AddUcet(Ucet ucet);
        void DelUcet(Ucet ucet);
        void UpdateUcet(Ucet ucet);
        void BackupUcet(Ucet ucet);
        Ucet[] Load();
        void SavePwd(Ucet u);
        void LoadPwd(Ucet u);
    }
}
