/*
 * Drives the FileManage singleton against a temporary directory. InitOSS is called first with a
 * store path and the prefix "goods". A small file is then stored with PutObject, and the returned
 * key must show up in ListObjects, read back byte for byte, and be gone after DeleteObject.
 */
using System;
using System.IO;
using OBTEDEX.Util.OSS;
using Xunit;

namespace OBTEDEX.Libraries.Tests
{
    public class OssTests
    {
        [Fact]
        public void ObjectPutThroughFileManage_IsListedReadBackAndDeleted()
        {
            // The store and the image each get a GUID name, so repeated runs never see each
            // other's objects.
            string store = Path.Combine(Path.GetTempPath(), "oss-" + Guid.NewGuid().ToString("N"));
            string image = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            File.WriteAllBytes(image, new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
            FileManage.Instance.InitOSS("key-id", "key-secret", store, "goods");

            string key = FileManage.Instance.PutObject(image);

            // Only the suffix is pinned, because PutObject makes up the rest of the key.
            Assert.EndsWith(".jpg", key);
            Assert.Contains(key, FileManage.Instance.ListObjects());
            using (var content = FileManage.Instance.GetObject(key))
            using (var copy = new MemoryStream())
            {
                // Copying into a MemoryStream gathers the whole object so it can be compared with
                // the file as one array.
                content.CopyTo(copy);
                Assert.Equal(File.ReadAllBytes(image), copy.ToArray());
            }
            FileManage.Instance.DeleteObject(key);
            Assert.DoesNotContain(key, FileManage.Instance.ListObjects());
        }
    }
}
