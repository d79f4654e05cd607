/*
 * Holds one process-wide StackExchange.Redis connection that Cache and other callers reach through
 * Database. The getter runs under a lock, creates the connection on first use, replaces it once it
 * reports not connected, and then hands out a database handle from it. List_Insert appends a value
 * and its state to a Redis list in one command.
 */
using System;
using StackExchange.Redis;

namespace OBTEDEX.Cache.Redis
{
    /// <summary>
    /// Redis 连接与操作（StackExchange.Redis）。连接字符串取配置 RedisConnectionString，未配置时为 127.0.0.1:6379
    /// </summary>
    public static class RedisCache
    {
        /// <summary>
        /// Guards the check-and-reconnect in Database, so two threads cannot each build a
        /// connection at the same moment.
        /// </summary>
        private static readonly object objLooker = new object();
        private static ConnectionMultiplexer _connection;

        /// <summary>
        /// 共用的 Redis 连接，首次使用时建立，断开后重新建立
        /// </summary>
        public static IDatabase Database
        {
            get
            {
                lock (objLooker)
                {
                    if (_connection == null || !_connection.IsConnected)
                    {
                        // The old multiplexer is disposed before the new one is created, so this
                        // class holds only one connection.
                        _connection?.Dispose();
                        string connectionString = OBTEDEX.Util.Config.GetValue("RedisConnectionString");
                        _connection = ConnectionMultiplexer.Connect(string.IsNullOrEmpty(connectionString) ? "127.0.0.1:6379" : connectionString);
                    }
                    return _connection.GetDatabase();
                }
            }
        }

        /// <summary>
        /// 在列表 key 的末尾依次写入 value 与其状态 state（如短信：消息编号+手机号 => 流水号, "new"）
        /// </summary>
        /// <returns>写入后列表的长度</returns>
        public static long List_Insert(string key, string value, string state)
        {
            // Both items go in one RPUSH, so value is followed directly by its state; on an empty
            // list the result is 2, and each later call adds 2.
            return Database.ListRightPush(key, new RedisValue[] { value, state });
        }
    }
}
