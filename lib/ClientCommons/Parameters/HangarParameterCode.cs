namespace ClientCommons.Parameters {
    public enum HangarParameterCode : byte {

        /// <summary>

        /// ID of request.

        /// </summary>
        RequestId = 1,



        /// <summary>

        /// Number of request.

        /// </summary>
        RequestNumber = 2,



        /// <summary>

        /// Request's data

        /// </summary>
        Data = 3,



        /// <summary>

        /// Session id. For <see cref="ClientCommons.Operations.CommonOperationCode.Authenticate" /> only.

        /// </summary>
        SessionId = 4,

    }
}
