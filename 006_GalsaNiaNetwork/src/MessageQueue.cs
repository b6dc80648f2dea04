using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections;
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace GalsaNia.Network {

  /// This is the primary class used for inter-application communication. This
  /// connects two applications via TCP/IP and allows you to send and
  /// receive any Messages derived from ProtoMessage. The underlying network
  /// actions all occur off the main calling thread, so the Send and
  /// Receive calls are non-blocking.
  public class MessageQueue {

    /// <summary>
    /// This is incoming message queue. Receive will read this queue
    /// </summary>
    Queue<GalsaNia.Network.Messages.ProtoMessage> incoming = 
      new Queue<GalsaNia.Network.Messages.ProtoMessage> ();

    /// <summary>
    /// Set while outgoing holds messages; the write thread blocks on it and only dequeues once it
    /// is signalled.
    /// </summary>
    AutoResetEvent _OutgoingPendingSignal = new AutoResetEvent (false);

    /// <summary>
    /// This is outgoing message queue. The write Operation will read this queue
    /// </summary>
    Queue<GalsaNia.Network.Messages.ProtoMessage> outgoing = 
      new Queue<GalsaNia.Network.Messages.ProtoMessage> ();
   
    /// <summary>
    /// This is used to communicate status and set logging
    /// callback functions for output.
    /// </summary>
    public delegate void LogHandler (string msg);
    public LogHandler Logger;

    public virtual void Log(string logMessage) {
      if (Logger != null)
        Logger (logMessage);
    }

    /// <summary>
    /// Port to listen / connect to
    /// </summary>
    public int Port = 11737;

    /// <summary>
    /// Valid IP to listen / connect to
    /// </summary>
    public IPAddress IP = IPAddress.Any;

    /// <summary>
    /// A queue that accepted a connection still counts as a server, because listener stays set
    /// after the accept.
    /// </summary>
    public bool IsServer {
      get { return listener != null; }
    }

    public bool IsClient {
      get { return connection != null && listener == null; }
    }

    public bool IsConnected {
      get { return connection != null; }
    }

    /// <summary>
    /// Called when a new message arrives - this event can be passed off to the recieving thread
    /// </summary>
    public delegate void NewMessageHandler();
    /// <summary>
    /// Optional. When assigned, it is set after every received message so another thread can wait
    /// for input instead of polling.
    /// </summary>
    public AutoResetEvent NewMessageSignal;

    /// <summary>
    /// If set to true on a server, this will automatically create a new listen after reset.
    /// </summary>
    public bool AutoRelisten = false;

    bool listenFailed = false;

    #region Initialization

    /// <summary>
    /// Creates a listen socket that waits on the given IP and Port for a client to connect.
    /// </summary>
    public void Listen() {
      Log ("Listening at " + IP.ToString () + " at " + Port);
      IPEndPoint ep = new IPEndPoint (IP, Port);
      // Only IPv4 is supported, so IP must be an IPv4 address or IPAddress.Any.
      listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );

      try {
          listener.Bind(ep);
          // The backlog is 1, and after the first accept BeginAccept is not called again, so there
          // is only ever one peer per Listen.
          listener.Listen(1);
          listener.BeginAccept(new AsyncCallback(AcceptCallback), this);
      } catch ( Exception x ) {
          Log(x.ToString());
          listenFailed = true;
          Reset();
          listenFailed = false;
      }
    }

    /// <summary>
    /// Creates a connection socket that connects to the given IP and Port of the listener.
    /// </summary>
    public void Connect() {
      // Clears any earlier socket and threads first, so Connect can be called again to retry after
      // a failure.
      Reset ();
      Log("Connect at " + IP.ToString () + " at " + Port);
      IPEndPoint ep = new IPEndPoint(IP, Port);
      connection = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );

      connection.BeginConnect(ep, new AsyncCallback(ConnectCallback), this);
    }
        
    /// <summary>
    /// Tasks for releasing internal resources - should be called before quitting
    /// </summary>
    public void Kill () {
      AutoRelisten = false;
      if (connection != null)
        connection.Close ();
      if (listener != null)
        listener.Close ();
    }

    /// <summary>
    /// Runs on a thread-pool thread. A failed connect resets the queue and does not retry.
    /// </summary>
    static void ConnectCallback (IAsyncResult ar) {
        MessageQueue context = (MessageQueue) ar.AsyncState;

      try {
        context.connection.EndConnect(ar);
        context.stream = new NetworkStream(context.connection);
        SpawnThreads(context);
      } catch( Exception x ) {
        context.Log(x.ToString());
        context.Reset ();
      }
    }

    static void AcceptCallback (IAsyncResult ar) {
      MessageQueue context = (MessageQueue) ar.AsyncState;

      // Reset closes and nulls the listener, which still completes the pending accept; this check
      // stops that late callback from touching freed state.
      if (context.listener == null)
        return;

      try {
        context.connection = context.listener.EndAccept (ar);
        context.stream = new NetworkStream(context.connection);
        SpawnThreads(context);
      } catch (Exception x) {
        context.Log(x.ToString());
        context.Reset();
      }      
    }

    /// <summary>
    /// The thread fields are swapped relative to their delegates: writeThread runs ReadOperation
    /// and readThread runs WriteOperation. Both keep to the stream of this connection, as a thread
    /// that starts late must not take over the next one's.
    /// </summary>
    static void SpawnThreads (MessageQueue context) {
      NetworkStream stream = context.stream;
      // Spawn the operation read and write threads
      context.writeThread = new Thread (() => ReadOperation (context, stream));
      context.writeThread.IsBackground = true;      
      context.writeThread.Start ();

      context.readThread = new Thread (() => WriteOperation (context, stream));                        
      context.readThread.IsBackground = true;
      context.readThread.Start ();
    }

    #endregion

    #region Reading / Writing

    /// <summary>
    /// This is the read thread, run from SpawnThreads
    /// </summary>
    /// <param name="stream">the stream of the connection the thread serves</param>
    static void ReadOperation(MessageQueue context, NetworkStream stream) {
      try {
        while (true) {
          // Each message is a varint length prefix followed by a ProtoMessage body. The subtype is
          // restored from the ProtoInclude tags, so both sides need the same tag table.
          var msg = Serializer.DeserializeWithLengthPrefix<Messages.ProtoMessage>(stream, PrefixStyle.Base128);
          // The end of the stream reads as null: the peer has gone.
          if (msg == null)
            break;
          context.ProcessIncoming (msg);
        }
      } catch ( System.IO.IOException x ) {
        // Only IOException is logged, but the finally still resets its connection on any exit,
        // including a ThreadAbortException raised by Reset.
        context.Log(x.ToString());
      } finally {
        if (context.stream == stream)
          context.Reset();
      }
    }

    /// <summary>
    /// This is the write thread, run from SpawnThreads
    /// </summary>
    /// <param name="stream">the stream of the connection the thread serves</param>
    static void WriteOperation(MessageQueue context, NetworkStream stream) {
      try {
        Messages.ProtoMessage msg;
        while ((msg = context.ProcessOutgoing (stream)) != null)
          Serializer.SerializeWithLengthPrefix (stream, msg, PrefixStyle.Base128);
      } catch (System.IO.IOException x) {
        context.Log(x.ToString());
      } finally {
        // A thread whose stream a reset has closed leaves the queue, and a later connection, alone.
        if (context.stream == stream)
          context.Reset();
      }
    }

    /// <summary>
    /// Blocks until something has been sent. The event is set again only if messages remain, so one
    /// Set is enough to drain the queue. Returns null, leaving the messages queued, once the writer's
    /// stream is no longer the queue's own.
    /// </summary>
    Messages.ProtoMessage ProcessOutgoing (NetworkStream current) {
      Messages.ProtoMessage msg = null;
      _OutgoingPendingSignal.WaitOne ();
      lock (outgoing) {
        if (stream == current)
          msg = outgoing.Dequeue ();
        if (outgoing.Count > 0)
          _OutgoingPendingSignal.Set ();
        else
          _OutgoingPendingSignal.Reset ();
      }
      return msg;
    }

    void ProcessIncoming (Messages.ProtoMessage msg) {
      lock (incoming) {
        incoming.Enqueue(msg);
      } 

      if (NewMessageSignal != null)
        NewMessageSignal.Set ();
    }

    /// <summary>
    /// Receive throws on an empty queue, so callers should check this first.
    /// </summary>
    public bool HasNewMessages () {
      lock (incoming) {
        return incoming.Count > 0;
      }
    }

    #endregion

    #region Public Interface

    /// <summary>
    /// Returns the next message in the queue and removes it from the queue. The
    /// returned value can be just cast or reinterpreted depending on the
    /// type of message.
    /// </summary>
    public GalsaNia.Network.Messages.ProtoMessage Receive () {
      // Throws InvalidOperationException when nothing has arrived.
      lock (incoming) {
        return (incoming.Dequeue());
      }
    }


    /// <summary>
    /// Adds the given message to the outgoing queue
    /// </summary>
    /// <param name="msg">the message to send</param>
    public void Send(GalsaNia.Network.Messages.ProtoMessage msg) {
      lock (outgoing) {
        outgoing.Enqueue(msg);
        // Signalling inside the lock keeps the event in step with ProcessOutgoing, which sets or
        // clears it under the same lock.
        _OutgoingPendingSignal.Set ();
      }
    }

    #endregion

    #region Shutdown

    Socket listener = null;
    Socket connection = null;

    NetworkStream stream = null;

    Thread writeThread = null;
    Thread readThread = null;

    /// <summary>
    /// This function will abort and null the socket and read/write threads
    /// </summary>
    Mutex mutex = new Mutex ();
    /// <summary>
    /// The read and write threads can both fail and call Reset together; this flag, checked under
    /// the mutex, lets only the first caller tear things down.
    /// </summary>
    bool resetting = false;
    public void Reset() {
      mutex.WaitOne ();

      if (resetting) {
        mutex.ReleaseMutex ();
        return;
      } 

      resetting = true;
      mutex.ReleaseMutex ();

      if ( listener != null ) { lock(listener) { if ( listener != null ) { listener.Close(); listener = null; } } }

      if( stream != null ) { lock( stream ) { if( stream != null ) { 
        // Reset is normally reached from one of these threads' own finally blocks, so the current
        // thread is not aborted and ends on its own after Reset returns. The catches ignore a missing
        // thread when no connection was made.
        try { if (writeThread != Thread.CurrentThread) writeThread.Abort(); } catch( Exception ) {}
        try { if (readThread != Thread.CurrentThread) readThread.Abort(); } catch( Exception ) {}

        stream.Close(); stream = null; writeThread = null; readThread = null; } } }
            
      if( connection != null ) { lock( connection) { if( connection != null ) { 
        connection.Close(); connection = null; 
      } } }

      resetting = false;
      // Does not re-listen when Reset came from Listen's own failure, so a port that cannot be bound
      // is not retried over and over.
      if (AutoRelisten && !listenFailed)
        Listen ();
    }

    #endregion
  }
}
