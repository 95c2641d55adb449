/*
 * Sends queued messages from an IMessageStore through a list of mail servers, driven by a BgTimer.
 * Each tick takes the pending messages and assigns each one to the first server whose CanSend
 * accepts it. It then sends each server's group within one Connect/Disconnect session. Results are
 * written back to the store and reported through events, and exceptions are traced and handed to
 * handlers instead of escaping the tick. SendMessage queues a message and, by default, fires the
 * timer at once.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace fenbeLix {
  public class Sender : IMessageSender {
    public delegate void Action();
    public delegate void ExceptionHandlerDlg(Exception exc, object msg);

    ExceptionHandlerDlg _messageSendingExceptionHandler;
    public event ExceptionHandlerDlg MessageSendingExceptionHandler { add { _messageSendingExceptionHandler += value; } remove { _messageSendingExceptionHandler -= value; } }

    event Action<int> _sendingOfMessageStarted, _sendingOfBatchStarted, _sendingOfBatchFinished;
    event Action<Exception> _sendingError;
    event Action _sendingSuccess;
    event Action<object> _messageSent;

    /// <summary>
    /// Both counters are reset at the start of each tick. The attempt count goes to
    /// SendingOfMessageStarted, and the success count goes to SendingOfBatchFinished.
    /// </summary>
    int MessagesTriedToSendCount, MessagesSentCount;

    public event Action<int> SendingOfMessageStarted { add { _sendingOfMessageStarted += value; } remove { _sendingOfMessageStarted -= value; } }
    public event Action<int> SendingOfBatchStarted { add { _sendingOfBatchStarted += value; } remove { _sendingOfBatchStarted -= value; } }
    public event Action<int> SendingOfBatchFinished { add { _sendingOfBatchFinished += value; } remove { _sendingOfBatchFinished -= value; } }
    public event Action<Exception> SendingError { add { _sendingError += value; } remove { _sendingError -= value; } }
    public event Action SendingSuccess { add { _sendingSuccess += value; } remove { _sendingSuccess -= value; } }
    /// <summary>
    /// E.g. to mark file as sent
    /// </summary>
    public event Action<object> MessageSent { add { _messageSent += value; } remove { _messageSent -= value; } }

    /// <summary>
    /// A message is marked sent only after server.SendMessage returns. On an exception it is marked
    /// failed only for a SendingException with PermanentFailure; otherwise it is left unmarked in
    /// the store. The exception is not rethrown, so one failed message does not stop the rest of
    /// the group.
    /// </summary>
    void SendMessage(IMessageSender server, object message) {
      try {
        Trace.WriteLine("Sender.SendMessage: "+message);
        this.MessagesTriedToSendCount++;
        if (_sendingOfMessageStarted != null) _sendingOfMessageStarted(this.MessagesTriedToSendCount);
        server.SendMessage(message);
        MessagesSentCount++;
        MessageStore.MarkMessageAsSent(message);
        if (_messageSent!=null) _messageSent(message);
      } catch (Exception ex) {
        var sendingEx = ex as SendingException;
        if (sendingEx != null && sendingEx.PermanentFailure)
          MessageStore.MarkMessageAsFailure(message);
        if (_messageSendingExceptionHandler != null)
          _messageSendingExceptionHandler(ex, message);
        Trace.WriteLine(ex);
      }
    }

    /// <summary>
    /// If Connect throws, none of this server's messages are sent and SendingError fires.
    /// SendingSuccess fires even when single messages failed, because SendMessage swallows those
    /// failures. Disconnect is attempted in every case.
    /// </summary>
    void SendAllMessages(IMessageSender server, object[] msgs) {
      try {
        Stopwatch sw = Stopwatch.StartNew();
        server.Connect();
        foreach (object message in msgs) {
          SendMessage(server, message);
        }
        // msgs is never empty here, because a server only gets a list when a message is added to
        // it, so the average never divides by zero.
        Trace.WriteLine("Sender.SendAllMessages: count="+msgs.Length+", "+sw.ElapsedMilliseconds+" [ms], avg "+sw.ElapsedMilliseconds/ msgs.Length+ " [ms]");
        try {
          if (_sendingSuccess != null) _sendingSuccess();
        } catch (Exception ex2) {
          Trace.WriteLine(ex2.ToString());
        }

      } catch (Exception ex) {
        Trace.WriteLine(ex);
        try {
          if (_sendingError != null) _sendingError(ex);
        } catch (Exception ex2) {
          Trace.WriteLine(ex2.ToString());
        }
      } finally {
        try {
          server.Disconnect();
        } catch (Exception ex) {
          Trace.WriteLine(ex);
        }
      }
    }

    private void TimerTick() {
      try {
        object[] msgs = MessageStore.GetMessagesToSend();
        MessagesTriedToSendCount = MessagesSentCount=0;
        // This event fires even for an empty batch, passing 0. SendingOfBatchFinished does not
        // fire in that case, because of the early return.
        if (_sendingOfBatchStarted != null) _sendingOfBatchStarted(msgs.Length);
        if (msgs.Length == 0)
          return;
        
        var dict = new Dictionary<IMessageSender, List<object>>();//all messages to send
        foreach (var msg in msgs) {
          //create lists of messages per MailServer
          bool sent = false;//jen tak pro formu
          try {
            // The first server that accepts a message takes it. A message that no server accepts,
            // or whose CanSend check throws, is neither sent nor marked in this tick.
            foreach (IMessageSender item in MailServers) {
              var server = item;
              if (server.CanSend(msg)) {
                if (!dict.ContainsKey(server))
                  dict.Add(server, new List<object>());
                dict[server].Add(msg);
                sent = true;
                break;
              }
            }
          } catch (Exception ex) {
            Trace.WriteLine(ex.ToString());
          }
        }

        //send messages
        foreach (IMessageSender item in dict.Keys) {
          var server = item;
          SendAllMessages(server, dict[server].ToArray());
        }
        if (_sendingOfBatchFinished != null) _sendingOfBatchFinished(MessagesSentCount);
      } catch (Exception ex) {
        Trace.WriteLine("Sender.TimerTick:" + ex.ToString());
      }
    }

    public List<IMessageSender> MailServers = new List<IMessageSender>();
    public IMessageStore MessageStore;
    public int Period_ms {
      set { Timer.Period_ms = value; }
      get { return Timer.Period_ms; }
    }

    /// <summary>
    /// The default period is 60000 ms, one minute.
    /// </summary>
    obvaRel.Util.BgTimer Timer = new BgTimer() { Period_ms = 60000 };

    public Sender(IMessageStore messageStore, ExceptionHandlerDlg exceptionHandler, params IMessageSender[] mailServers) {
      this._messageSendingExceptionHandler = exceptionHandler;
      this.MessageStore = messageStore;
      MailServers.AddRange(mailServers);
      Timer.TickEvent = TimerTick;
    }

    /// <summary>
    /// Spusti timer, ktery v pravidelnych intervalech odesila posty.
    /// </summary>
    public void Start() {
      Trace.WriteLine("Sender.Start()");
      Timer.Start();
    }

    public void Stop() {
      Trace.WriteLine("Sender.Stop()");
      Timer.Stop(true);
    }

    public void Kill() {
      Timer.Kill();
    }

    public void SendMessage(object msg) {
      SendMessage(msg, true);
    }

    /// <summary>
    /// The message is rejected with an exception before it is stored if the store cannot hold it.
    /// With sendNow false, it waits for the next scheduled tick.
    /// </summary>
    public void SendMessage(object msg, bool sendNow) {
      if (!MessageStore.CanStore(msg))
        throw new Exception("SendMessage: MessageStore "+this.MessageStore+" cannot store "+msg);
      MessageStore.AddMessageToSend(msg);
      if (sendNow)
        Timer.FireNow();
    }

    /// <summary>
    /// These members do nothing and CanSend returns false, so a Sender placed in another Sender's
    /// MailServers is never given any messages.
    /// </summary>
    void IMessageSender.Connect() {
    }

    void IMessageSender.Disconnect() {      
    }


    bool IMessageSender.CanSend(object message) {
      return false;
    }
  }
}
