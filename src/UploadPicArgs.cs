/*
 * The arguments a picture-upload thread gets from the form that starts it: those of
 * WeChatPublicClient.UploadPic, and the editor that receives the picture.
 */
namespace MP
{
    public class UploadPicArgs
    {
        public string localFilePath;
        public string content;
        public string targetEditor;
        public int picIndex;
        public bool isUploadLocal;
    }
}
