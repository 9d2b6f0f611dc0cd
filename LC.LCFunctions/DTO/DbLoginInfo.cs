namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// The decrypted login of a client, as the services hand it to GeneralFunctions.Login: the
    /// database (by name in the database list), the user of the user table and the calling
    /// application.
    /// </summary>
    public class DbLoginInfo
    {
        /// <summary>The name of the database in the database list.</summary>
        public string DbName { get; set; }

        /// <summary>The user (USERRECHTE.USERNAME).</summary>
        public string Username { get; set; }

        /// <summary>The user's password.</summary>
        public string Password { get; set; }

        /// <summary>The calling application.</summary>
        public string ApplicationName { get; set; }

        /// <summary>The version of the calling application (for example 1.2.0.0).</summary>
        public string ApplicationVersion { get; set; }

        /// <summary>The machine the calling application runs on.</summary>
        public string MachineName { get; set; }

        /// <summary>The Windows user the calling application runs as.</summary>
        public string WindowsUsername { get; set; }

        /// <summary>Whether the client asks to work without a licence.</summary>
        public bool ForceUnlicensed { get; set; }

        /// <summary>Whether the client asks to end an older session of the user.</summary>
        public bool DeleteUserSession { get; set; }
    }
}
