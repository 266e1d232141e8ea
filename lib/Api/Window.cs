/*
 * Serializable pair of int bounds that queries use for paging results. The empty constructor
 * serves deserializers, and the two-argument one serves callers.
 */
using ProtoBuf;

namespace VelmeNix.Client.Api
{
    [ProtoContract]
    public class Window
    {
        public Window()
        {
        }

        public Window( int start, int end )
        {
            Start = start;
            End = end;
        }

        [ProtoMember(1)]
        public int Start
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public int End
        {
            get;
            set;
        }
    }
}
