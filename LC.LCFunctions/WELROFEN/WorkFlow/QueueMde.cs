using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions;
using LC.LCFunctions.Common;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects
{
    /// <summary>The next task of a queue of the mobile devices (MDE).</summary>
    public class GetNextTaskFromQueueMdeReuest : FunctionRequest
    {
        public string QueueName { get; set; }
    }

    public class GetNextTaskFromQueueMdeResponse : FunctionResponse
    {
        /// <summary>The task taken; null when the queue is empty.</summary>
        public long? TaskInx { get; set; }

        public string TaskData { get; set; }
    }

    /// <summary>Marks a task taken from the queue as done.</summary>
    public class FinishQueueMdeTaskRequest : FunctionRequest
    {
        public long? TaskInx { get; set; }
    }

    public class FinishQueueMdeTaskResponse : FunctionResponse
    {
    }
}

namespace WELROFEN.LCFunctions.WorkFlow
{
    /// <summary>
    /// The queues of tasks for the mobile devices (table QUEUE_MDE: INX, QUEUE, DATEN; STATUS 0 open,
    /// 1 taken by USERNAME/HOSTUSER, 2 done).
    /// </summary>
    public static class QueueMdeFunctions
    {
        /// <summary>
        /// Takes the oldest open task of the queue for the user of the call (a task another device
        /// took in the meantime is skipped); no task when the queue is empty.
        /// </summary>
        public static GetNextTaskFromQueueMdeResponse GetNextTaskFromQueueMde(GetNextTaskFromQueueMdeReuest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.QueueName ?? throw new ArgumentNullException("request.QueueName");
            DBConnect dbConn = request.Context.DbConn;
            while (true)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("queue", GarletixDBType.Varchar, request.QueueName);
                DataTable next = dbConn.FillTable("SELECT inx, daten FROM queue_mde WHERE queue = :queue AND status = 0 ORDER BY angelegt, inx");
                dbConn.ClearCommand();
                if (next.Rows.Count == 0)
                {
                    return new GetNextTaskFromQueueMdeResponse();
                }
                long inx = next.Rows[0]["INX"].ParseLong();
                dbConn.CreateCommand();
                dbConn.AddParameter("username", GarletixDBType.Varchar, dbConn.DbUser);
                dbConn.AddParameter("hostuser", GarletixDBType.Varchar, dbConn.HostUser);
                dbConn.AddParameter("inx", GarletixDBType.Long, inx);
                int taken = dbConn.ExecuteCommand("UPDATE queue_mde SET status = 1, username = :username, hostuser = :hostuser, genommen = sysdate WHERE inx = :inx AND status = 0");
                dbConn.ClearCommand();
                if (taken == 1)
                {
                    return new GetNextTaskFromQueueMdeResponse { TaskInx = inx, TaskData = next.Rows[0]["DATEN"].ParseStringN() };
                }
            }
        }

        /// <summary>
        /// Marks the taken task as done.
        /// </summary>
        /// <exception cref="GarletixException">7830: the task does not exist or is not taken.</exception>
        public static FinishQueueMdeTaskResponse FinishQueueMdeTask(FinishQueueMdeTaskRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.TaskInx ?? throw new ArgumentNullException("request.TaskInx");
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, request.TaskInx.Value);
            int done = dbConn.ExecuteCommand("UPDATE queue_mde SET status = 2, erledigt = sysdate WHERE inx = :inx AND status = 1");
            dbConn.ClearCommand();
            if (done == 0)
            {
                throw new GarletixException("Die Aufgabe <NR> ist nicht in Arbeit!", 7830, new Replacement("NR", request.TaskInx));
            }
            return new FinishQueueMdeTaskResponse();
        }
    }
}
