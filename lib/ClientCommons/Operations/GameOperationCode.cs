namespace ClientCommons.Operations {

    /// <summary>

    /// Operations available at generic game server.

    /// </summary>

    public enum GameOperationCode : byte {

        /// <summary>

        /// Join battle.

        /// </summary>

        JoinGame = 226,

        /// <summary>

        /// Leave battle.

        /// </summary>

        LeaveGame = 255,
        
        
        LockTargetButtonUsage = 106,
        
        ProfileRequest = 200,
        
        ApiRequest = 201,



        /// <summary>

        /// Raises any event to the server app.

        /// </summary>

        RaiseEvent = 253,



        /// <summary>

        /// Updates current room properties by provided parameters (key-value pairs).

        /// </summary>

        SetProperties = 252,



        /// <summary>

        /// Request properties by their provided names (list of keys).

        /// </summary>

        GetProperties = 251,

        /// <summary>

        /// Ping operation.

        /// </summary>

        Ping = 249
    }
}
