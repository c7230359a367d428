using System.Drawing;

namespace SocketClient
{
    /// <summary>
    /// 器件返回信息结构体: one row of saReturnInfo, the prefix of a device reply, its length and
    /// how many comma-separated fields follow it (0 accepts any count).
    /// </summary>
    public struct stReturnInfo
    {
        public string sName;
        public int iNameLength;
        public int iReturnParaLength;

        public stReturnInfo(string name, int nameLength, int returnParaLength)
        {
            sName = name;
            iNameLength = nameLength;
            iReturnParaLength = returnParaLength;
        }
    }

    /// <summary>
    /// Linkstate控制结构体: one row of saLinkDetect, the two arrows with their colours and the
    /// heartbeat marker the PC sends while the link is in that state.
    /// </summary>
    public struct stLinkDetect
    {
        public string strL2R;
        public string strR2L;
        public Color colorL2R;
        public Color colorR2L;
        public string strLinkDetect;

        public stLinkDetect(string l2r, string r2l, Color cL2R, Color cR2L, string linkDetect)
        {
            strL2R = l2r;
            strR2L = r2l;
            colorL2R = cL2R;
            colorR2L = cR2L;
            strLinkDetect = linkDetect;
        }
    }
}
