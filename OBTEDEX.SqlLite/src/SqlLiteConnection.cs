/*
 * Runs caller-supplied command callbacks against SQLite, either on a fresh connection per call or,
 * inside an ambient System.Transactions transaction, on one connection and SQLite transaction
 * shared by every call with that transaction and connection string. Shared entries live in
 * _Enlistments, created by GetEnlistment and enlisted as volatile resources.
 * TransactionEnlistment.End removes and closes an entry when the transaction manager calls
 * Prepare, Rollback or InDoubt. The SQLite commit happens in Prepare, so a failed commit aborts
 * the whole scope.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Mono.Data.Sqlite;

namespace OBTEDEX.SqlLite
{
    /// <summary>
    /// 打开SQLite连接执行命令。连接一律 Enlist=false；有环境事务（TransactionScope）时，
    /// 同一事务共用一个打开的连接和SQLite事务，事务结束时提交或回滚。
    /// </summary>
    public static class SqlLiteConnection
    {
        /// <summary>
        /// Keyed by "transaction local identifier|connection string"; entries leave only through
        /// TransactionEnlistment.End.
        /// </summary>
        private static readonly Dictionary<string, TransactionEnlistment> _Enlistments = new Dictionary<string, TransactionEnlistment>();
        /// <summary>
        /// Guards the dictionary only; command execution on a shared connection is serialized by
        /// locking the enlistment itself.
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 执行命令：无环境事务时用独立连接（可选本地事务），有环境事务时用该事务的连接
        /// </summary>
        public static T Execute<T>(string connectionString, Func<SqliteCommand, T> action, bool useTransaction = false)
        {
            Transaction current = Transaction.Current;
            // With an ambient transaction the useTransaction flag is ignored, because the
            // enlistment's SQLite transaction already wraps the work.
            if (current != null)
            {
                TransactionEnlistment enlistment = GetEnlistment(current, connectionString);
                // Serializes callbacks from several threads sharing this transaction's connection;
                // End takes the same lock, so commit or rollback waits for a running command.
                lock (enlistment)
                {
                    using (SqliteCommand cmd = enlistment.Connection.CreateCommand())
                    {
                        cmd.Transaction = enlistment.Transaction;
                        return action(cmd);
                    }
                }
            }
            using (SqliteConnection conn = Open(connectionString))
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                // Without a transaction, each statement the callback runs autocommits on its own.
                if (!useTransaction) return action(cmd);
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    cmd.Transaction = trans;
                    // If the callback throws, the exception propagates before Commit, so nothing
                    // from this call is committed.
                    T result = action(cmd);
                    trans.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// 执行一条不返回结果集的语句
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, string sql)
        {
            // Returns the affected row count; joins the ambient transaction when there is one.
            return Execute(connectionString, cmd => { cmd.CommandText = sql; return cmd.ExecuteNonQuery(); });
        }

        private static SqliteConnection Open(string connectionString)
        {
            // Case-insensitive substring test, so any mention of Enlist, even Enlist=true,
            // suppresses the append. Example: "Data Source=a.db;" becomes "Data
            // Source=a.db;Enlist=false", the TrimEnd avoiding a double semicolon.
            if (connectionString.IndexOf("Enlist", StringComparison.OrdinalIgnoreCase) < 0)
                connectionString = connectionString.TrimEnd(';') + ";Enlist=false";
            SqliteConnection conn = new SqliteConnection(connectionString);
            conn.Open();
            return conn;
        }

        private static TransactionEnlistment GetEnlistment(Transaction transaction, string connectionString)
        {
            // Different connection strings within one transaction get separate connections and
            // separate SQLite transactions.
            string key = transaction.TransactionInformation.LocalIdentifier + "|" + connectionString;
            lock (_Obj)
            {
                TransactionEnlistment enlistment;
                if (!_Enlistments.TryGetValue(key, out enlistment))
                {
                    SqliteConnection conn = Open(connectionString);
                    // The SQLite transaction begins before enlisting, so every command run through
                    // this entry is inside it.
                    enlistment = new TransactionEnlistment(key, conn, conn.BeginTransaction());
                    // Volatile enlistment with no options takes part in the prepare phase, which
                    // is where the commit is done.
                    transaction.EnlistVolatile(enlistment, EnlistmentOptions.None);
                    _Enlistments.Add(key, enlistment);
                }
                return enlistment;
            }
        }

        /// <summary>
        /// 环境事务结束时提交或回滚SQLite事务并关闭连接
        /// </summary>
        private class TransactionEnlistment : IEnlistmentNotification
        {
            /// <summary>
            /// Used by End to remove this entry from _Enlistments.
            /// </summary>
            private readonly string _Key;
            public SqliteConnection Connection { get; private set; }
            public SqliteTransaction Transaction { get; private set; }

            public TransactionEnlistment(string key, SqliteConnection connection, SqliteTransaction transaction)
            {
                _Key = key;
                Connection = connection;
                Transaction = transaction;
            }

            /// <summary>
            /// 提交放在准备阶段：SQLite提交失败时让整个事务回滚（scope.Dispose 抛出 TransactionAbortedException）
            /// </summary>
            public void Prepare(PreparingEnlistment preparingEnlistment)
            {
                try
                {
                    // End(true) commits; an exception from the commit is reported through
                    // ForceRollback, which aborts the ambient transaction.
                    End(true);
                    preparingEnlistment.Prepared();
                }
                catch (Exception ex)
                {
                    preparingEnlistment.ForceRollback(ex);
                }
            }

            public void Commit(System.Transactions.Enlistment enlistment)
            {
                // Nothing to commit here because Prepare already did it; this only acknowledges.
                enlistment.Done();
            }

            public void Rollback(System.Transactions.Enlistment enlistment)
            {
                // Rolls back when Prepare never ran. If Prepare already ran, End returns at once
                // and the SQLite work stays committed.
                End(false);
                enlistment.Done();
            }

            public void InDoubt(System.Transactions.Enlistment enlistment)
            {
                End(false);
                enlistment.Done();
            }

            /// <summary>
            /// Makes End act once across Prepare, Rollback and InDoubt.
            /// </summary>
            private bool _IsEnd;

            private void End(bool commit)
            {
                if (_IsEnd) return;
                _IsEnd = true;
                lock (_Obj)
                {
                    // Removed first so the key no longer maps to a connection that is being
                    // closed.
                    _Enlistments.Remove(_Key);
                }
                lock (this)
                {
                    try
                    {
                        if (commit) Transaction.Commit();
                        else Transaction.Rollback();
                    }
                    finally
                    {
                        // The finally disposes both even when Commit or Rollback throws; that
                        // exception still reaches Prepare's catch.
                        Transaction.Dispose();
                        Connection.Dispose();
                    }
                }
            }
        }
    }
}
