/*
 * Wraps a string queue so that every enqueue, dequeue and count runs under one lock on the inner
 * queue, which lets the socket message callback add text while the update path takes it out.
 */
using System.Collections;
using System.Collections.Generic;

public class btlSocketMsgQueue
{
    private Queue<string> m_queMsg = new Queue<string>();

    private enum TYPE
    {
        ENQUEUE,
        DEQUEUE,
        COUNT,
    }

    public btlSocketMsgQueue()
    {
    }

    public int Enqueue(string msg)
    {
        return EnqueueDequeue(TYPE.ENQUEUE, ref msg);
    }

    public int Dequeue(ref string msg)
    {
        return EnqueueDequeue(TYPE.DEQUEUE, ref msg);
    }

    public int Count()
    {
        string strTemp = string.Empty;
        return EnqueueDequeue(TYPE.COUNT, ref strTemp);
    }

    /// <summary>
    /// Returns the count after the operation. A dequeue from an empty queue sets msg to an empty
    /// string and returns 0, which ProcessRecvMsg treats as nothing received.
    /// </summary>
    private int EnqueueDequeue(TYPE type, ref string msg)
    {
        int queCount = 0;

        lock (m_queMsg)
        {
            switch (type)
            {
                case TYPE.ENQUEUE:
                    m_queMsg.Enqueue(msg);
                    break;

                case TYPE.DEQUEUE:
                    if (m_queMsg.Count > 0)
                    {
                        msg = m_queMsg.Dequeue();
                    }
                    else
                    {
                        msg = string.Empty;
                    }
                    break;

                case TYPE.COUNT:
                    break;
            }

            queCount = m_queMsg.Count;
        }

        return queCount;
    }
}
