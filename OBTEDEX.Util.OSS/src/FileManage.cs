/*
 * Wraps an Aliyun OSS client in a process-wide singleton for uploading, listing, downloading and
 * deleting objects in one bucket. InitOSS must run first: it builds the shared client and sets the
 * bucket name, falling back to configuration values for any empty argument. Every other operation
 * reads the same _client and _bucketName fields, and only DeleteObject initializes on its own when
 * the client is missing. Upload keys can be generated from an ID plus the local file's extension,
 * and GetKeyExtension later strips a fixed 18-character prefix to get that extension back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Aliyun.OSS;
using Aliyun.OSS.Common;

namespace OBTEDEX.Util.OSS
{
    ///<summary>
    /// 阿里云对象储存服务文件容器
    ///</summary>
    public class FileManage
    {
        //线程锁
        private static readonly object _LockObj = new object();

        /// <summary>
        /// Created lazily by Instance and kept for the life of the process, so all callers share
        /// one client and one bucket name.
        /// </summary>
        private static FileManage _FileManage;
        /// <summary>
        /// File管理器
        /// </summary>
        public static FileManage Instance
        {
            get
            {
                // The lock covers both the null check and the assignment, so two threads reading
                // Instance at the same moment cannot create two managers.
                lock (_LockObj)
                {
                    if (_FileManage == null)
                    {
                        _FileManage = new FileManage();
                    }
                    return _FileManage;
                }
            }
        }

        /// <summary>
        /// OSS服务客户端引用
        /// </summary>
        private OssClient _client = null;

        /// <summary>
        /// 对象储存的桶名
        /// </summary>
        private string _bucketName = "ttyun";

        /// <summary>
        /// 初始化参数
        /// </summary>
        private FileManage()
        {
            
        }

        /// <summary>
        /// 阿里云对象储存服务初始化
        /// </summary>
        /// <param name="accessKeyId">阿里云对象储存账号的KEY ID</param>
        /// <param name="accessKeySecret">阿里云对象储存账号的KEY </param>
        /// <param name="endpoint">阿里云对象储存服务终节点Endpoints地址</param>
        /// <param name="bucketName">阿里云对象储存服务桶地址</param>
        public void InitOSS(string accessKeyId, string accessKeySecret, string endpoint, string bucketName)
        {
            // Each empty or null argument is replaced by its configuration value; if any
            // configuration read throws, the method returns early and leaves the earlier client
            // and bucket name unchanged.
            try
            {
                if (String.IsNullOrEmpty(accessKeyId))
                {
                    accessKeyId = Config.GetValue("OSSAccessKeyId");
                }

                if (String.IsNullOrEmpty(accessKeySecret))
                {
                    accessKeySecret = Config.GetValue("OSSAccessKeySecret");
                }

                if (String.IsNullOrEmpty(endpoint))
                {
                    endpoint = Config.GetValue("OSSEndPoint");
                }

                if (String.IsNullOrEmpty(bucketName))
                {
                    bucketName = Config.GetValue("OSSBucketName");
                }
            }
            catch
            {
                return;
            }

            // Reached only when every lookup succeeded; calling InitOSS again replaces the shared
            // client for all users of Instance.
            _bucketName = bucketName;
            _client = new OssClient(endpoint, accessKeyId, accessKeySecret);
        }

        /// <summary>
        /// 判断OSS是否初始化了
        /// </summary>
        public bool IsInitOSS
        {
            get
            {
                // True once InitOSS has built a client; until then the upload, list and download
                // methods fail when they dereference _client.
                return _client != null;
            }
        }

        /// <summary>
        /// 创建桶
        /// </summary>
        private void CreateBucket()
        {
            // Writes the result to the console and swallows any failure, so callers get no signal
            // that the bucket was not created.
            try
            {
                //创建一个bucket  
                var result = _client.CreateBucket(_bucketName);
                Console.WriteLine("创建存储空间{0}成功", result.Name);
            }
            catch (Exception ex)
            {
                Console.WriteLine("创建存储空间失败. 原因：{0}", ex.Message);
            }
        }

        /// <summary>
        /// 上传文件，返回文件的key地址
        /// </summary>
        /// <param name="filePath">要上传的文件本地路劲</param>
        public string PutObject(string filePath)
        {
            try
            {
                // The generated key is returned so the caller can fetch or delete the object
                // later; the server object's name has no link to the local file name.
                string key = CreateFileKey(filePath);
                _client.PutObject(_bucketName, key, filePath);
                return key;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定文件key，上传本地文件至OSS服务上
        /// </summary>
        /// <param name="key">指定上传到服务器的文件key</param>
        /// <param name="filePath">本地文件路劲</param>
        public void PutObject(string key, string filePath)
        {
            try
            {
                //上传文件  
                _client.PutObject(_bucketName, key, filePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定文件key，上传一个Stream流到文件服务器指定的对象上
        /// </summary>
        /// <param name="key">指定上传到服务器的文件key</param>
        /// <param name="content">要上传的文件流</param>
        public void PutObject(string key, Stream content)
        {
            // The stream is read from its current position and is not disposed here; the caller
            // still owns it.
            try
            {
                //上传文件  
                _client.PutObject(_bucketName, key, content);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        public List<string> ListObjects()
        {
            try
            {
                // Pages through the bucket 100 keys per request, passing each response's
                // NextMarker as the next Marker until IsTruncated is false; with 250 objects this
                // takes three requests returning 100, 100 and 50 keys.
                List<string> list = new List<string>();
                ObjectListing result = null;
                // An empty marker makes the first request start at the beginning of the bucket.
                string marker = String.Empty;
                do
                {
                    //获取文件列表  
                    var listObjectsRequest = new ListObjectsRequest(_bucketName)
                    {
                        Marker = marker,
                        MaxKeys = 100
                    };
                    result = _client.ListObjects(listObjectsRequest);
                    foreach (var summary in result.ObjectSummaries)
                    {
                        list.Add(summary.Key);
                    }
                    marker = result.NextMarker;
                } while (result.IsTruncated);

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过文件key，获取OSS服务上的文件流
        /// </summary>
        /// <param name="key">OSS文件服务器上文件key</param>
        public Stream GetObject(string key)
        {
            try
            {
                // The content stream is returned undisposed, so the caller must read and close it
                // to release the response.
                var ossObject = _client.GetObject(_bucketName, key);
                return ossObject.Content;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 下载文件到本地头
        /// </summary>
        /// <param name="key">OSS文件服务器上文件key</param>
        /// <param name="fileToDownload">文件下载到本地的路径，目录必须存在</param>
        public void GetObjectToLocal(string key, string fileToDownload)
        {
            try
            {
                var ossObject = _client.GetObject(_bucketName, key);
                // Both streams sit in using blocks, so the response and the local file are closed
                // even when a read or write throws.
                using (var responseStream = ossObject.Content)
                {
                    byte[] buf = new byte[1024];
                    // FileMode.Create overwrites any existing file at this path, and the target
                    // directory must already exist.
                    using (var fs = File.Open(fileToDownload, FileMode.Create))
                    {
                        var len = 0;
                        // Copies in 1 KB chunks and writes only the len bytes each Read actually
                        // returned, stopping when Read yields 0 at end of stream.
                        while ((len = responseStream.Read(buf, 0, 1024)) != 0)
                        {
                            fs.Write(buf, 0, len);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除服务器上的文件
        /// </summary>
        /// <param name="key"></param>
        public void DeleteObject(string key)
        {
            try
            {
                //确保已经已始化
                if (_client == null) InitOSS(null, null, null, null);

                //根据文件key，删除お文件
                _client.DeleteObject(_bucketName, key);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取桶的权限
        /// </summary>
        private void GetBucketAcl()
        {
            try
            {
                // Prints one console line per grant; errors are printed and swallowed instead of
                // thrown.
                var ossAcl = _client.GetBucketAcl(_bucketName);
                foreach (var grant in ossAcl.Grants)
                {
                    Console.WriteLine("获取存储空间权限成功，当前权限:{0}", grant.Permission.ToString());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("获取存储空间权限失败.原因： {0}", ex.Message);
            }


        }

        /// <summary>
        /// 设置桶的访问权限
        /// </summary>
        private void SetBucketAcl()
        {
            try
            {
                // Makes every object in the bucket publicly readable; failures are only printed to
                // the console.
                _client.SetBucketAcl(_bucketName, CannedAccessControlList.PublicRead);
                Console.WriteLine("设置存储空间权限成功");
            }
            catch (Exception ex)
            {
                Console.WriteLine("设置存储空间权限失败. 原因：{0}", ex.Message);
            }
        }

        /// <summary>
        /// 删除桶
        /// </summary>
        private void DeleteBucket()
        {
            try
            {
                // Failures, including those raised by the service, are printed rather than thrown,
                // so callers cannot tell whether the bucket was removed.
                _client.DeleteBucket(_bucketName);
                Console.WriteLine("删除存储空间成功");
            }
            catch (Exception ex)
            {
                Console.WriteLine("删除存储空间失败. 原因：{0}", ex.Message);
            }
        }

        /// <summary>
        /// 创建文件Key
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public string CreateFileKey(string filePath)
        {
            // Path.GetExtension includes the leading dot, so "photo.jpg" yields the ID followed by
            // ".jpg", while a path with no extension yields the bare ID.
            string extension = Path.GetExtension(filePath);

            if (String.IsNullOrEmpty(extension))
            {
                return $"{IdWorker.Instance.CreateID()}";
            }
            else
            {
                return $"{IdWorker.Instance.CreateID()}{extension}";
            }
        }

        /// <summary>
        /// 获取文件key的扩展名
        /// </summary>
        /// <param name="key">key包含扩展名</param>
        /// <returns>文件扩展名</returns>
        public string GetKeyExtension(string key)
        {
            // Treats the first 18 characters as the ID part of the key; a key of 18 characters or
            // fewer, or an empty key, has no extension and returns an empty string.
            if (String.IsNullOrEmpty(key) || key.Length <= 18) return string.Empty;

            // For a key made of an 18-character ID followed by ".png", this returns ".png";
            // whatever follows position 18 is returned as it is, with no check for a dot.
            return key.Substring(18, key.Length - 18);
        }
    }
}
