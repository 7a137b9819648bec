/// <summary>
/// Holds a received message's length, id, offset and bytes; the constructor calls clear to reset
/// them.
/// </summary>
public class RecvPacket {
    public int nLen;
    public int nMsgId;
    public int nOffset;
    public byte[] data;
    public static int MAX_LEN = 8192;
    public static int NORMAL_LEN = 260;
    public RecvPacket() {
        clear();
    }
    public void clear() {
        nLen = 0;
        nMsgId = 0;
        nOffset = 0;
        // Each clear allocates a new NORMAL_LEN (260-byte) array instead of reusing the old one.
        data = new byte[NORMAL_LEN];
    }
}
