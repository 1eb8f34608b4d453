namespace GalbeLio.TCPUtility
{
    /// <summary>Interface base class for showing onscreen messages.</summary>
    public interface IShowMessage
    {
        /// <summary>
        /// Gets both progress and error text. Only some messages end in CRLF, so implementations
        /// should not rely on line breaks.
        /// </summary>
        void DisplayMessage(string msg);
    }

}
