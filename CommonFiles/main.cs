namespace CommonFiles
{
    /// <summary>
    /// The host that the library runs in: the forms call it back through Program.platform.
    /// </summary>
    public abstract class main
    {
        public about about;
        public report report;
        public balanceForm balance;
        public sendForm send;

        public abstract void showAbout();

        public abstract void loadResults(string code, string username, string password, bool remme);

        public abstract string getUsername();

        public abstract string getPassword();

        public abstract string getRemember();

        public abstract void showReports();

        public abstract void showBalance();

        public abstract void showLogin();
    }

    public static class Program
    {
        /// <summary>The host's main, set when the host starts.</summary>
        public static main platform;
    }

    public static class SendMessage
    {
        /// <summary>Set by the send form's Logout; the host clears the saved login when it sees it.</summary>
        public static bool userLoggedOut;
    }
}
