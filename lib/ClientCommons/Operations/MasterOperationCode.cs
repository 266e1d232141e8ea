namespace ClientCommons.Operations {

    /// <summary>

    /// Operations available at the master server.

    /// </summary>

    public enum MasterOperationCode : byte {

        /// <summary>

        /// Join matchmaking queue and join the battle at.

        /// </summary>

        JoinMatchmaking = 101,

        /// <summary>

        /// Add squad to matchmaking queue.

        /// </summary>

        AddSquadToMatchmaking = 102,

        /// <summary>

        /// Raises any event to the server app.

        /// </summary>

        RPC = 104,

        /// <summary>

        /// Keep-alive operation.

        /// </summary>

        KeepAlive = 105,

    }

}
