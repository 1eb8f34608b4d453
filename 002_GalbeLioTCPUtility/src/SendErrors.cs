namespace GalbeLio.TCPUtility
{
    /// <summary>
    /// Returned by SendMultiple. SendFile and ReceiveOrders return plain negative ints instead, and
    /// NoError is zero in both schemes.
    /// </summary>
    public enum SendErrors
    {
        /// <summary>no error - operation was successful.</summary>
        NoError = 0,

        /// <summary>The specified file was not found.</summary>
        FileNotFound = 1,

        /// <summary>The first character of the response from the server was not 'I'</summary>
        R1_NotI = 2,

        /// <summary>The length of the second response from the server wasn't the expected length.</summary>
        R2_InvalidLength = 3,

        /// <summary>The second response from the server is either 'RS' or 'SE'.</summary>
        R2_InvalidResponse = 4,

        /// <summary>The length of the second response from the server wasn't the expected length.</summary>
        R3_InvalidLength = 5,

        /// <summary>The second response from the server wasn't the expected 'SG'.</summary>
        R3_InvalidResponse = 6,

        /// <summary>The server rejected our data because it was bad - not because it was encrypted with a different key.</summary>
        R3_DataRejected = 7,

        /// <summary>The server rejected the data because we encrypted with the wrong key.</summary>
        MismatchedEncryptionKeys = 8
    }
}
