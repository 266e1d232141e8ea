namespace ClientCommons.Operations {

    /// <summary>

    /// Common operations.

    /// </summary>

    public enum CommonOperationCode : byte {

        /// <summary>

        /// Validates current user and creates user's metadata if required.

        /// </summary>

        Authenticate = 230,
        
        /// <summary>

        /// Join lobby.

        /// </summary>

        Join = 226,
        
        /// <summary>

        /// Leave lobby.

        /// </summary>

        Leave = 255

    }

}
