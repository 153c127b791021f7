using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using ImexNET;

using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.DBI;

using VCA;

using Common;
using System.Threading;
using System.Collections;

namespace GLib
{
	/// <summary>
	/// Fetches recorded frames for one or more channels from either a ElleviaServer or a GscServer,
	/// decompresses them and applies privacy masking per channel. Exactly one of the two server
	/// handles is set at a time, and IsGsc is checked before IsGCore wherever the code dispatches.
	/// </summary>
	public class ImageDecompressor : IDisposable
	{


		/// <summary>
		/// Upper bound on queued requests that the background worker runs at the same time. Further
		/// requests stay in _TaskQueue until a running task completes.
		/// </summary>
		private static int MaxAsynchronousTasks = 5;

		private ElleviaServer _ElleviaServer;
		private GscServer _GscServer;

		private Task _BackroundWorker;

		private bool IsGsc
		{
			get { return _GscServer != null; }
		}
		private bool IsGCore
		{
			get { return _ElleviaServer != null; }
		}

		/// <summary>
		/// This lock object is never taken anywhere in this class. Only _CSTaskQueue guards shared
		/// state.
		/// </summary>
		private object _CSDecompressor = new object();
		private CancellationTokenSource _CancellationSourceBackroundWorker = new CancellationTokenSource();

		/// <summary>
		/// Each entry is { ImageDecompressParameter copy, caller's user object, CancellationToken
		/// }. The token slot stays empty until the worker dequeues the entry and fills it in.
		/// </summary>
		private Queue<object[]> _TaskQueue;
		private object _CSTaskQueue = new object();

		private GetImagesAsyncCallback _GetImageCallback;

		/// <summary>
		/// Set by Dispose and cleared again by ReInitializeDeompressor, which reads it to restart
		/// the background worker.
		/// </summary>
		public bool Disposed { get; set; }

		/// <summary>
		/// Initialize the ImageDecompressor with a Server Handle from Gcore|GeViScope.
		/// </summary>
		/// <param name="conServer">OID Gcore: ElleviaServer; OID GSC: GscServer; Syntax: Dim conServer As OID Gcore|GeViScope; conServer.SetConnectionType ConnectionType_Ex.RemoteConnection; conServer.Connect ADR, Port, User, Pass;</param>
		public ImageDecompressor(Object conServer)
		{
			if (conServer is ElleviaServer)
			{
				_ElleviaServer = (ElleviaServer)conServer;
			}
			else if (conServer is GscServer)
			{
				_GscServer = (GscServer)conServer;
			}
			else
			{
				throw new ConnectionTypeNotSupportedException("The current server handle is invalid.");
			}


			_TaskQueue = new Queue<object[]>();
			// The token is passed both as the task state and as the cancellation token.
			// BackroundWorkerTask unboxes it from the state argument, so the state must remain a
			// CancellationToken.
			_BackroundWorker = new Task(BackroundWorkerTask, _CancellationSourceBackroundWorker.Token, _CancellationSourceBackroundWorker.Token);
			_BackroundWorker.Start();
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Clears the queue before cancelling, so requests that have not started are dropped rather
		/// than run. Wait then blocks until the worker has drained its active tasks.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				lock (_CSTaskQueue)
				{
					_TaskQueue.Clear();
				}
				_CancellationSourceBackroundWorker.Cancel();
				try
				{
					// Wait throws AggregateException if the worker ends in the Canceled state.
					// That is expected here, so it is only logged.
					_BackroundWorker.Wait();
				}
				catch (AggregateException)
				{
					Trace.WriteLine("BackroundWorkerTask canceled.");
				}
				_BackroundWorker.Dispose();
				_CancellationSourceBackroundWorker.Dispose();
				// Clearing the handles makes GetImages throw "Server handle not initialized" if it
				// is called after Dispose.
				_ElleviaServer = null;
				_GscServer = null;
			}
			Disposed = true;
		}

		/// <summary>
		/// Polling scheduler. It starts queued requests up to MaxAsynchronousTasks, reaps completed
		/// tasks, then sleeps 200 ms. When cancelled, it waits for all active tasks and disposes
		/// them.
		/// </summary>
		private void BackroundWorkerTask(object state)
		{
			CancellationToken token = (CancellationToken)state;
			List<Task> activeTasks = new List<Task>();

			while (!token.IsCancellationRequested)
			{
				// Fills free slots from the queue. It breaks as soon as the queue is empty, so the
				// lock is never held across a sleep.
				while (activeTasks.Count < MaxAsynchronousTasks)
				{
					object[] parameter = null;
					lock (_CSTaskQueue)
					{
						if (_TaskQueue.Count > 0)
						{
							Trace.WriteLine(string.Format("New Task will be started. {0} Tasks already running.", activeTasks.Count));
							parameter = _TaskQueue.Dequeue();
						}
					}
					if (parameter == null)
					{
						break;
					}
					// Every request shares the worker's token. Cancelling the decompressor
					// therefore cancels all running fetches together.
					parameter[2] = token;

					activeTasks.Add(Task.Factory.StartNew(GetImagesAsyncTask, parameter, token));
				}

				// This is a deferred LINQ query, re-evaluated on every use: Count(), ToArray(),
				// the log line, the foreach and RemoveAll. A task that completes between those
				// calls can appear in some uses and not in others.
				IEnumerable<Task> finished = (from task in activeTasks
											  where task.IsCompleted || task.IsFaulted
											  select task);

				if (finished.Count() > 0)
				{
					try
					{
						// The tasks in this set are already complete, so WaitAll only surfaces
						// their exceptions. The 2000 ms timeout and the token only matter if the
						// set changes during re-evaluation.
						Task.WaitAll(finished.ToArray(), 2000, token);
					}
					catch (AggregateException ex)
					{
						Trace.WriteLine("Exception while waiting for finished tasks. Message: " + ex.Message);
					}
					Trace.WriteLine(finished.Count().ToString() + " Tasks finished.");
					foreach (Task task in finished)
					{
						task.Dispose();
					}
					// Removes the reaped tasks so their slots become free for the next loop
					// iteration.
					activeTasks.RemoveAll((item) => finished.Contains(item));
				}
				Thread.Sleep(200);
			}
			try
			{
				// Waits for the running fetches to observe cancellation. Any
				// OperationCanceledException from them arrives wrapped in the AggregateException.
				Task.WaitAll(activeTasks.ToArray());
			}
			catch (AggregateException)
			{
				Trace.WriteLine(activeTasks.Count.ToString() + " Tasks canceled.");
			}
			foreach (Task task in activeTasks)
			{
				task.Dispose();
			}
		}

		/// <summary>
		/// Runs one queued request. The callback runs on a thread-pool thread and receives the
		/// token, so it can check for shutdown.
		/// </summary>
		private void GetImagesAsyncTask(object state)
		{
			object[] userdata = state as object[];

			ImageDecompressParameter parameter = userdata[0] as ImageDecompressParameter;
			object callbackUserObject = userdata[1];
			CancellationToken cancelToken = (CancellationToken)userdata[2];

			// GetImages reads its token from _CancellationSourceBackroundWorker, not from
			// userdata[2]. Both come from the same source.
			PictureInfoCollection pictures = GetImages(parameter);
			GetImagesAsyncCallbackEventArgs args = new GetImagesAsyncCallbackEventArgs(cancelToken, pictures);

			if (_GetImageCallback != null)
			{
				_GetImageCallback(args, callbackUserObject);
			}

			// After the callback returns, every PictureInfo is disposed. A callback that needs the
			// image data after returning must copy it first.
			if (args.PicData != null)
			{
				foreach (PictureInfo pData in args.PicData)
				{
					pData.Dispose();
				}
			}
		}

		/// <summary>
		/// ReInitializes the decompressor with a new handle.
		/// </summary>
		/// <param name="conServer">Server handle (ElleviaServer or GscServer).</param>
		/// <exception cref="System.Exception"></exception>
		public void ReInitializeDeompressor(object conServer)
		{
			// Both handles are cleared first, so the instance never holds two server types at
			// once. If conServer is invalid, both handles stay null and the method throws.
			_ElleviaServer = null;
			_GscServer = null;

			if (conServer is ElleviaServer)
			{
				_ElleviaServer = (ElleviaServer)conServer;
			}
			else if (conServer is GscServer)
			{
				_GscServer = (GscServer)conServer;
			}
			else
			{
				throw new Exception("The current server handle is invalid.");
			}
			// Pending requests built for the previous server are dropped. Tasks that are already
			// running keep the server they started with only if they do not re-read the fields.
			lock (_CSTaskQueue)
			{
				_TaskQueue.Clear();
			}
			if (Disposed)
			{
				_CancellationSourceBackroundWorker = new CancellationTokenSource();
				_BackroundWorker = new Task(BackroundWorkerTask, _CancellationSourceBackroundWorker.Token, _CancellationSourceBackroundWorker.Token);
				_BackroundWorker.Start();
			}
			Disposed = false;
		}

		/// <summary>
		/// Sets the user callback method called by GetImagesAsync when the method call ends.
		/// </summary>
		/// <param name="callback"></param>
		public void SetGetImageAsyncCallback(GetImagesAsyncCallback callback)
		{
			// Wraps callback.Invoke, so passing a null callback throws NullReferenceException
			// here.
			_GetImageCallback = new GetImagesAsyncCallback(callback.Invoke);
		}

		/// <summary>
		/// Schedules a task which queries a media sample from the connected database with the specified parameters, then decompress
		/// and return the queried image.
		/// </summary>
		/// <param name="parameter">Query parameter of the requested image.</param>
		/// <param name="callbackUserObject">User object which will be returned through GetImagesAsyncCallback</param>
		public void GetImagesAsync(ImageDecompressParameter parameter, object callbackUserObject = null)
		{
			// The parameter is copied at enqueue time, so later changes by the caller do not
			// affect the queued request.
			ImageDecompressParameter parameterCopy = new ImageDecompressParameter(parameter);
			object[] taskParameter = new object[3];
			taskParameter[0] = parameterCopy;
			taskParameter[1] = callbackUserObject;
			lock (_CSTaskQueue)
			{
				_TaskQueue.Enqueue(taskParameter);
				Trace.WriteLine("TaskQueue: " + _TaskQueue.Count.ToString());
			}
		}

		/// <summary>
		/// Query and decompress a media sample file from the connected server.
		/// </summary>
		/// <param name="parameter">Query parameters of the requested image.</param>
		/// <returns>Pointer pointing to the decompressed image.</returns>
		public PictureInfoCollection GetImages(ImageDecompressParameter parameter)
		{
			// The shared worker token is used even for synchronous calls. A synchronous GetImages
			// is also cancelled by Dispose.
			CancellationToken cancelToken = _CancellationSourceBackroundWorker.Token;

			Func<ImageDecompressParameter, CancellationToken, PictureInfoCollection> GetImages;
			Func<ImageDecompressParameter, CancellationToken, PictureInfoCollection> GetImagesWithMoP;

			if (IsGsc)
			{
				GetImages = GscGetImages;
				GetImagesWithMoP = GscGetImagesWithMoP;
			}
			else if (IsGCore)
			{
				GetImages = ElleviaGetImages;
				GetImagesWithMoP = ElleviaGetImagesWithMoP;
			}
			else
			{
				throw new Exception("Server handle not initialized.");
			}

			// Channels that need masking are fetched by the MoP path, which decodes the whole
			// packet up to the picture time. The others go through the single-frame path.
			bool containsOCs = parameter.MediaChannels.Exists(IsMCBlocking);
			if (containsOCs)
			{
				ImageDecompressParameter parametercopy;
				try
				{
					parametercopy = new ImageDecompressParameter(parameter);
					parametercopy.MediaChannels =  (from mc in parameter.MediaChannels
																		 where IsMCBlocking(mc)
																		 select mc).ToList();
					PictureInfoCollection pMoPImages = GetImagesWithMoP(parametercopy, cancelToken);

					parametercopy.MediaChannels = (from mc in parameter.MediaChannels
																				 where !IsMCBlocking(mc)
																				 select mc).ToList();
					if (parametercopy.MediaChannels.Count > 0)
					{
						// Pictures from non-blocking channels are appended after the masked ones,
						// so the result order is not the order of parameter.MediaChannels. If
						// GetImagesWithMoP returns null, this call throws.
						pMoPImages.AddCollectionToThis(GetImages(parametercopy, cancelToken));
					}
					return pMoPImages;
				}
				catch (OperationCanceledException)
				{
					// A cancelled mixed request returns null instead of throwing. The single-path
					// call at 312 lets OperationCanceledException escape.
					return null;
				}

			}
			else
			{
				return GetImages(parameter, cancelToken);
			}
		}

		/// <summary>
		/// Query and decompress a media sample file from the connected Gcore server.
		/// </summary>
		/// <param name="parameter">Query parameters of the requested image.</param>
		/// <returns>Pointer pointing to the decompressed image.</returns>
		private PictureInfoCollection ElleviaGetImages(ImageDecompressParameter parameter, CancellationToken isCanceled)
		{
			if (isCanceled.IsCancellationRequested)
			{
				return null;
			}

			// An empty channel list yields null, not an empty collection.
			if (parameter.MediaChannels.Count == 0)
			{
				return null;
			}

			List<PictureInfo> pictures = new List<PictureInfo>();

			List<Tuple<string, ElleviaSQLFetchMode, Common.MediaChannelDescriptor>> sqlErrors = new List<Tuple<string, ElleviaSQLFetchMode, Common.MediaChannelDescriptor>>();

			using (ElleviaDataSet dataSet = _ElleviaServer.CreateDataSet())
			{
				if (dataSet != null)
				{
					using (ElleviaDataPacket dataPacket = _ElleviaServer.CreateDataPacket())
					using (ElleviaDataPacket secondPacket = _ElleviaServer.CreateDataPacket())
					{

						if (dataPacket != null && secondPacket != null)
						{
							using (Ellevia.MediaProcessor.Decompressor decompressor = new Ellevia.MediaProcessor.Decompressor())
							{
								IVCAMotionPrivacy VCAObject;
								int res = VCAClientDll.CreateMotionPrivacyCallbackObject(out VCAObject);

								// GetIUnknownForObject adds a COM reference. Every exit path must
								// pair it with Marshal.Release(MoPObject), next to
								// ReleaseComObject(VCAObject).
								IntPtr MoPObject = Marshal.GetIUnknownForObject(VCAObject);
								decompressor.RegisterCallback(res, MoPObject);

								bool delete = false;

								ElleviaSQLFetchMode fetchMode = ElleviaSQLFetchMode.sfmFetchFirst;
								ElleviaSQLFetchMode secondFetchMode = ElleviaSQLFetchMode.sfmFetchFirst;

								//Set the SQL-Statement for all mediachannels to use the same initial parameters.
								int i = 0;
								string strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
								strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);
								string secondSQL = "";

								if (parameter.PicTime != DateTimeOffset.MinValue)
								{
									strSQL = BuildSQLString<DateTime>(parameter.PicTime.UtcDateTime, "Samples.Time", strSQL, parameter.SearchOperator);
									// A before-or-at search fetches the last matching record,
									// which is the one closest to PicTime. Otherwise the first
									// record after PicTime is fetched.
									if (parameter.SearchOperator == "<=" || parameter.SearchOperator == "<")
									{
										fetchMode = ElleviaSQLFetchMode.sfmFetchLast;
									}
									else
									{
										fetchMode = ElleviaSQLFetchMode.sfmFetchFirst;
									}
								}

								if (parameter.EventID != 0)
								{
									// When EventID is set, the clause restricts SampleID with ">".
									// Nothing in this query compares against event IDs.
									strSQL = BuildSQLString<Int64>(parameter.EventID, "Samples.SampleID", strSQL, ">");
								}
								if (parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(res, MoPObject);
									VCAObject.SetXMLRegistry(parameter.MediaChannels[i].CPSettings);
								}
								else
								{
									decompressor.DeregisterCallback(MoPObject);
								}
								// From here on, i counts channels whose query has been issued. The
								// channel belonging to the packet being accepted is at index i - 2
								// after the increment below.
								i++;

								dataSet.SetSQLStatement(strSQL);
								dataSet.Open();

								ElleviaFetchExtension fetchExtension = new ElleviaFetchExtension();
								fetchExtension.MaxRecordCount = 1;
								ElleviaDataPacketState state = new ElleviaDataPacketState();

								dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
								do
								{
									if (isCanceled.IsCancellationRequested)
									{
										// The masking object is released before throwing. The
										// using blocks around it only dispose the decompressor,
										// packets and data set.
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										isCanceled.ThrowIfCancellationRequested();
									}
									try
									{
										// A failed or throwing Accept ends the loop. Remaining
										// channels are then neither decompressed nor added to
										// sqlErrors.
										if (!dataPacket.Accept(out state))
										{
											break;
										}
									}
									catch
									{
										break;
									}

									//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
									if (i < parameter.MediaChannels.Count)
									{
										secondSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
										secondSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", secondSQL);

										if (parameter.PicTime != DateTimeOffset.MinValue)
										{
											secondSQL = BuildSQLString<DateTime>(parameter.PicTime.UtcDateTime, "Samples.Time", secondSQL, parameter.SearchOperator);
											if (parameter.SearchOperator == "<=" || parameter.SearchOperator == "<")
											{
												secondFetchMode = ElleviaSQLFetchMode.sfmFetchLast;
											}
											else
											{
												secondFetchMode = ElleviaSQLFetchMode.sfmFetchFirst;
											}
										}

										if (parameter.EventID != 0)
										{
											secondSQL = BuildSQLString<Int64>(parameter.EventID, "Samples.SampleID", secondSQL, ">");
										}

										// The data set is re-pointed to the next channel before
										// the current packet is decompressed. DecompressImage
										// reads field indexes through this data set, which relies
										// on every query selecting the same columns.
										dataSet.Close();
										dataSet.SetSQLStatement(secondSQL);
										dataSet.Open();

										secondPacket.Fetch(dataSet, secondFetchMode, ref fetchExtension);

										// Records that masking must be switched to channel i - 1
										// after the current picture has been decompressed with the
										// previous channel's settings.
										delete = true;
									}
									i++;

									if (state.RecordCount != 0)
									{
										pictures.Add(DecompressImage(decompressor, dataPacket, parameter.PictureFormat, parameter.MediaChannels[i - 2], dataSet));
									}
									else
									{
										// Stores strSQL and fetchMode, which still describe the
										// channel being accepted, because the next channel's query
										// was put in secondSQL.
										sqlErrors.Add(new Tuple<string, ElleviaSQLFetchMode, Common.MediaChannelDescriptor>(strSQL, fetchMode, parameter.MediaChannels[i - 2]));
										Trace.WriteLine(string.Format("There is no picture with the specified filter criteria in the database. MediachannelID: {0}; Time: {1}; EventID: {2}", parameter.MediaChannels[i - 2].ID, parameter.PicTime, parameter.EventID));
									}

									//Start querying the first result from the next channel.
									if (delete)
									{
										// After the second increment, i - 1 is the channel whose
										// query has just been fetched. Its masking settings have
										// to be in place before its packet is decompressed.
										if (parameter.MediaChannels[i - 1].BlockSettings.BlockClientPrivacyZones)
										{
											decompressor.RegisterCallback(res, MoPObject);
											VCAObject.SetXMLRegistry(parameter.MediaChannels[i - 1].CPSettings);
										}
										else
										{
											decompressor.DeregisterCallback(MoPObject);
										}
										delete = false;
									}

									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										isCanceled.ThrowIfCancellationRequested();
									}

									try
									{
										if (!secondPacket.Accept(out state))
										{
											break;
										}
									}
									catch
									{
										break;
									}

									//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
									if (i < parameter.MediaChannels.Count)
									{
										strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
										strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

										if (parameter.PicTime != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(parameter.PicTime.UtcDateTime, "Samples.Time", strSQL, parameter.SearchOperator);
											if (parameter.SearchOperator == "<=" || parameter.SearchOperator == "<")
											{
												fetchMode = ElleviaSQLFetchMode.sfmFetchLast;
											}
											else
											{
												fetchMode = ElleviaSQLFetchMode.sfmFetchFirst;
											}
										}

										if (parameter.EventID != 0)
										{
											strSQL = BuildSQLString<Int64>(parameter.EventID, "Samples.SampleID", strSQL, ">");
										}

										dataSet.Close();
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);

										delete = true;
									}
									i++;

									if (state.RecordCount != 0)
									{
										pictures.Add(DecompressImage(decompressor, secondPacket, parameter.PictureFormat, parameter.MediaChannels[i - 2], dataSet));
									}
									else
									{
										sqlErrors.Add(new Tuple<string, ElleviaSQLFetchMode, Common.MediaChannelDescriptor>(secondSQL, secondFetchMode, parameter.MediaChannels[i - 2]));
										Trace.WriteLine(string.Format("There is no picture with the specified filter criteria in the database. MediachannelID: {0}; Time: {1}; EventID: {2}", parameter.MediaChannels[i - 2].ID, parameter.PicTime, parameter.EventID));
									}

									//Start querying the first result from the next channel.
									if (delete)
									{
										if (parameter.MediaChannels[i - 1].BlockSettings.BlockClientPrivacyZones)
										{
											decompressor.RegisterCallback(res, MoPObject);
											VCAObject.SetXMLRegistry(parameter.MediaChannels[i - 1].CPSettings);
										}
										else
										{
											decompressor.DeregisterCallback(MoPObject);
										}
										delete = false;
									}

								} while (!isCanceled.IsCancellationRequested);
								if (sqlErrors.Count > 0 && parameter.Retries > 0 && !isCanceled.IsCancellationRequested)
								{
									// Retries run only with a positive Retries value. Each attempt
									// first waits 15 s on the token's handle, so cancelling cuts
									// the wait short.
									List<PictureInfo> pRetriedImages = Retry_GetImages(sqlErrors, decompressor, dataSet, parameter, isCanceled, 0, VCAObject);

									if (pRetriedImages != null)
									{
										pictures.AddRange(pRetriedImages.AsEnumerable());
										// sqlErrors is the list the retry removes successes from,
										// so it still holds the statements that never matched.
										Trace.WriteLineIf(sqlErrors.Count > 0, "ERROR: Stop searching for pictures after 5 retries. The following sql statements do not fetch a picture in the database: ");
									}
								}

								decompressor.DeregisterCallback(MoPObject);
								Marshal.ReleaseComObject(VCAObject);
								Marshal.Release(MoPObject);
							}

						}
					}
				}
			}
			// On cancellation, the pictures already gathered are disposed before throwing, so no
			// decoded buffers escape.
			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in pictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}

			PictureInfoCollection returnPictures = new PictureInfoCollection();

			foreach (PictureInfo pic in pictures)
			{
				if (pic != null)
				{
					// Only the four listed return types keep a picture. Any other FileType
					// discards it, and the method returns an empty collection.
					switch (parameter.FileType)
					{
						case ReturnFileType.BMP:
						case ReturnFileType.UYVY:
							returnPictures.Add(pic);
							break;
						case ReturnFileType.RGB24:
						case ReturnFileType.JPG:
							returnPictures.Add(pic);
							break;
						default:
							pic.Dispose();
							break;
					}
				}
			}

			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in returnPictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}
			return returnPictures;
		}

		/// <summary>
		/// Query and decompress a media sample file from the connected GeViScope/GeViCAM server.
		/// </summary>
		/// <param name="parameter">Query parameters of the requested image.</param>
		/// <returns>Pointer pointing to the decompressed image.</returns>
		private PictureInfoCollection GscGetImages(ImageDecompressParameter parameter, CancellationToken isCanceled)
		{
			if (_GscServer == null)
			{
				throw new Exception("Server handle not initialized.");
			}
			if (isCanceled.IsCancellationRequested)
			{
				return null;
			}

			if (parameter.MediaChannels.Count == 0)
			{
				return null;
			}

			List<PictureInfo> pictures = new List<PictureInfo>();

			List<Tuple<string, GscSQLFetchMode, Common.MediaChannelDescriptor>> sqlErrors = new List<Tuple<string, GscSQLFetchMode, Common.MediaChannelDescriptor>>();

			using (GscDataSet dataSet = _GscServer.CreateDataSet())
			{
				if (dataSet != null)
				{
					using (GscDataPacket dataPacket = _GscServer.CreateDataPacket())
					using (GscDataPacket secondPacket = _GscServer.CreateDataPacket())
					{

						if (dataPacket != null && secondPacket != null)
						{
							using (Ellevia.MediaProcessor.Decompressor decompressor = new Ellevia.MediaProcessor.Decompressor())
							{
								IVCAMotionPrivacy VCAObject;
								int res = VCAClientDll.CreateMotionPrivacyCallbackObject(out VCAObject);

								IntPtr MoPObject = Marshal.GetIUnknownForObject(VCAObject);
								decompressor.RegisterCallback(res, MoPObject);

								bool delete = false;

								GscSQLFetchMode fetchMode = GscSQLFetchMode.GET_FIRST_REC;
								GscSQLFetchMode secondFetchMode = GscSQLFetchMode.GET_FIRST_REC;

								//Set the SQL-Statement for all mediachannels to use the same initial parameters.
								int i = 0;
								string strSQL = "";
								string secondSQL = "";
								fetchMode = (GscSQLFetchMode)BuildSQLString(out strSQL, i, parameter);

								if (parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(res, MoPObject);
									// Gsc masking takes client zones, ADPZ settings and both block
									// flags together, unlike the Ellevia path, which only sets the XML
									// registry.
									VCAObject.SetGSCPrivacyMasking(
										parameter.MediaChannels[i].CPSettings, 
										parameter.MediaChannels[i].ADPZSettings,
										parameter.MediaChannels[i].BlockSettings.BlockMotionPrivacy,
										parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones);
								}
								else
								{
									decompressor.DeregisterCallback(MoPObject);
								}
								i++;

								dataSet.SetSQLStatement(strSQL);
								dataSet.Open();

								GscFetchExtension fetchExtension = new GscFetchExtension();
								fetchExtension.MaxRecordCount = 1;
								GscDataPacketState state = new GscDataPacketState();

								dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
								do
								{
									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										isCanceled.ThrowIfCancellationRequested();
									}
									// Unlike the Ellevia variant, an exception from Accept here is not
									// caught and propagates to the caller.
									if (!dataPacket.Accept(out state))
									{
										break;
									}

									//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
									if (i < parameter.MediaChannels.Count)
									{
										secondFetchMode = (GscSQLFetchMode)BuildSQLString(out secondSQL, i, parameter);
										dataSet.Close();
										dataSet.SetSQLStatement(secondSQL);
										dataSet.Open();

										secondPacket.Fetch(dataSet, secondFetchMode, ref fetchExtension);

										delete = true;
									}
									i++;

									if (state.RecordCount != 0)
									{
										pictures.Add(DecompressImage(decompressor, dataPacket, parameter.PictureFormat, parameter.MediaChannels[i - 2], dataSet));
									}
									else
									{
										sqlErrors.Add(new Tuple<string, GscSQLFetchMode, Common.MediaChannelDescriptor>(strSQL, fetchMode, parameter.MediaChannels[i - 2]));
										Trace.WriteLine(string.Format("There is no picture with the specified filter criteria in the database. MediachannelID: {0}; Time: {1}; EventID: {2}", parameter.MediaChannels[i - 2].ID, parameter.PicTime, parameter.EventID));
									}

									//Start querying the first result from the next channel.
									if (delete)
									{
										if (parameter.MediaChannels[i - 1].BlockSettings.BlockClientPrivacyZones)
										{
											decompressor.RegisterCallback(res, MoPObject);
											VCAObject.SetGSCPrivacyMasking(parameter.MediaChannels[i - 1].CPSettings,
												parameter.MediaChannels[i - 1].ADPZSettings,
												parameter.MediaChannels[i - 1].BlockSettings.BlockMotionPrivacy,
												parameter.MediaChannels[i - 1].BlockSettings.BlockClientPrivacyZones);
										}
										else
										{
											decompressor.DeregisterCallback(MoPObject);
										}
										delete = false;
									}

									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										isCanceled.ThrowIfCancellationRequested();
									}

									if (!secondPacket.Accept(out state))
									{
										break;
									}

									//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
									if (i < parameter.MediaChannels.Count)
									{
										fetchMode = (GscSQLFetchMode)BuildSQLString(out strSQL, i, parameter);
										dataSet.Close();
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);

										delete = true;
									}
									i++;

									if (state.RecordCount != 0)
									{
										pictures.Add(DecompressImage(decompressor, secondPacket, parameter.PictureFormat, parameter.MediaChannels[i - 2], dataSet));
									}
									else
									{
										sqlErrors.Add(new Tuple<string, GscSQLFetchMode, Common.MediaChannelDescriptor>(secondSQL, secondFetchMode, parameter.MediaChannels[i - 2]));
										Trace.WriteLine(string.Format("There is no picture with the specified filter criteria in the database. MediachannelID: {0}; Time: {1}; EventID: {2}", parameter.MediaChannels[i - 2].ID, parameter.PicTime, parameter.EventID));
									}

									//Start querying the first result from the next channel.
									if (delete)
									{
										if (parameter.MediaChannels[i - 1].BlockSettings.BlockClientPrivacyZones)
										{
											decompressor.RegisterCallback(res, MoPObject);
											VCAObject.SetGSCPrivacyMasking(parameter.MediaChannels[i-1].CPSettings, 
												parameter.MediaChannels[i-1].ADPZSettings, 
												parameter.MediaChannels[i-1].BlockSettings.BlockMotionPrivacy, 
												parameter.MediaChannels[i-1].BlockSettings.BlockClientPrivacyZones);
										}
										else
										{
											decompressor.DeregisterCallback(MoPObject);
										}
										delete = false;
									}

								} while (!isCanceled.IsCancellationRequested);
								if (sqlErrors.Count > 0 && parameter.Retries > 0 && !isCanceled.IsCancellationRequested)
								{
									List<PictureInfo> pRetriedImages = Retry_GetImages(sqlErrors, decompressor, dataSet, parameter, isCanceled, 0, VCAObject);

									if (pRetriedImages != null)
									{
										pictures.AddRange(pRetriedImages.AsEnumerable());
										Trace.WriteLineIf(sqlErrors.Count > 0, "ERROR: Stop searching for pictures after 5 retries. The following sql statements do not fetch a picture in the database: ");
									}
								}

								decompressor.DeregisterCallback(MoPObject);
								Marshal.ReleaseComObject(VCAObject);
								Marshal.Release(MoPObject);
							}

						}
					}
				}
			}
			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in pictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}

			PictureInfoCollection returnPictures = new PictureInfoCollection();
			foreach (PictureInfo pic in pictures)
			{
				if (pic != null)
				{
					switch (parameter.FileType)
					{
						case ReturnFileType.BMP:
						case ReturnFileType.UYVY:
							returnPictures.Add(pic);
							break;
						case ReturnFileType.RGB24:
						case ReturnFileType.JPG:
							returnPictures.Add(pic);
							break;
						default:
							pic.Dispose();
							break;
					}
				}
			}

			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in returnPictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}
			return returnPictures;
		}

		/// <summary>
		/// Calculates one color component
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		static byte clamp(float input)
		{
			if (input < 0.0F)
			{
				input = 0.0F;
			}
			if (input > 255F)
			{
				input = 255.0F;
			}
			return (byte)Math.Abs(input);
		}

		/// <summary>
		/// Is called when GetImages finds no image in the connected GCore server for a specified SQL statement. In that case this method tries the SQL statement for a specified amount of retries and returns
		/// the retrieved image, if there is one.
		/// </summary>
		/// <param name="sqlStatements">List of SQL statements, which didn't fetch a result.</param>
		/// <param name="decompressor">The decompressor which was initialzed in the GetImages method.</param>
		/// <param name="dataSet">The data set which was created in the GetImages method.</param>
		/// <param name="parameter">The parameters which were given as arguments in the GetImages method.</param>
		/// <param name="retries">The numer of retries.</param>
		/// <returns>List of the pertrieved JPEG pictures.</returns>
		private List<PictureInfo> Retry_GetImages(List<Tuple<string, ElleviaSQLFetchMode, Common.MediaChannelDescriptor>> sqlStatements, Ellevia.MediaProcessor.Decompressor decompressor, ElleviaDataSet dataSet, ImageDecompressParameter parameter, CancellationToken isCanceled, int retries = 0, IVCAMotionPrivacy VCAObject = null)
		{
			// Waits up to 15 s, or returns early when cancellation is signalled.
			isCanceled.WaitHandle.WaitOne(15000);
			List<PictureInfo> returnValue = new List<PictureInfo>();

			using (ElleviaDataPacket firstPacket = _ElleviaServer.CreateDataPacket())
			using (ElleviaDataPacket secondPacket = _ElleviaServer.CreateDataPacket())
			{
				IntPtr VCAObjectAddress = IntPtr.Zero;
				if (VCAObject != null)
				{
					// A separate COM reference from the caller's MoPObject. It is released at the
					// bottom of the using block, but only when VCAObject was non-null.
					VCAObjectAddress = Marshal.GetIUnknownForObject(VCAObject);
				}

				if (firstPacket != null && secondPacket != null)
				{
					int i = 0;
					// Index 0 is accessed without a count check. The callers only call this method
					// when sqlErrors.Count > 0.
					dataSet.SetSQLStatement(sqlStatements[i].Item1);
					dataSet.Open();

					ElleviaFetchExtension fetchExtension = new ElleviaFetchExtension();
					fetchExtension.MaxRecordCount = 1;
					ElleviaDataPacketState state = new ElleviaDataPacketState();

					firstPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);

					i++;
					do
					{
						if (isCanceled.IsCancellationRequested)
						{
							// Returning here skips the Release of VCAObjectAddress and the
							// disposal of returnValue.
							return null;
						}

						if (!firstPacket.Accept(out state))
						{
							break;
						}

						if (i < sqlStatements.Count)
						{
							dataSet.Close();
							dataSet.SetSQLStatement(sqlStatements[i].Item1);
							dataSet.Open();
							secondPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);
						}
						i++;

						if (state.RecordCount != 0)
						{
							if (VCAObject != null)
							{
								MediaChannelDescriptor mcd = sqlStatements[i - 2].Item3;
								if (mcd.BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(0, VCAObjectAddress);
									VCAObject.SetXMLRegistry(mcd.CPSettings);
								}
								else
								{
									decompressor.DeregisterCallback(VCAObjectAddress);
								}
							}
							returnValue.Add(DecompressImage(decompressor, firstPacket, parameter.PictureFormat, sqlStatements[i - 2].Item3, dataSet));
							// After a match, the entry at i - 2 is removed and i is stepped back
							// by one. The next matched statement is therefore still found at i -
							// 2. Example: with 3 statements where the first matches, after removal
							// the second is at index 0.
							sqlStatements.RemoveAt(i - 2);
							i--;
						}

						if (isCanceled.IsCancellationRequested)
						{
							return null;
						}

						if (!secondPacket.Accept(out state))
						{
							break;
						}

						if (i < sqlStatements.Count)
						{
							dataSet.Close();
							dataSet.SetSQLStatement(sqlStatements[i].Item1);
							dataSet.Open();
							firstPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);
						}
						i++;

						if (state.RecordCount != 0)
						{
							if (VCAObject != null)
							{
								MediaChannelDescriptor mcd = sqlStatements[i - 2].Item3;
								if (mcd.BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(0, VCAObjectAddress);
									VCAObject.SetXMLRegistry(mcd.CPSettings);
								}
								else
								{
									decompressor.DeregisterCallback(VCAObjectAddress);
								}
							}
							returnValue.Add(DecompressImage(decompressor, secondPacket, parameter.PictureFormat, sqlStatements[i - 2].Item3, dataSet));
							sqlStatements.RemoveAt(i - 2);
							i--;
						}

					} while (!isCanceled.IsCancellationRequested);
				}
				dataSet.Close();
				if (VCAObject != null)
				{
					decompressor.DeregisterCallback(VCAObjectAddress);
					Marshal.Release(VCAObjectAddress);
					VCAObjectAddress = IntPtr.Zero;
				}
			}

			//If no image was found in the first try, try it again until the retries are reached. Sleep for 15 seconds between retries.
			if (sqlStatements.Count > 0)
			{
				retries++;
				if (retries < parameter.Retries && !isCanceled.IsCancellationRequested)
				{
					// VCAObject is passed on, so deeper retry levels mask each channel as this one does.
					List<PictureInfo> returnRetry = Retry_GetImages(sqlStatements, decompressor, dataSet, parameter, isCanceled, retries, VCAObject);
					if (returnRetry != null)
					{
						returnValue.AddRange(returnRetry.AsEnumerable());
					}
				}
			}
			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo img in returnValue)
				{
					if (img != null)
					{
						img.Dispose();
					}
				}
				return null;
			}
			return returnValue;
		}

		/// <summary>
		/// Is called when GetImages finds no image in the connected GCore server for a specified SQL statement. In that case this method tries the SQL statement for a specified amount of retries and returns
		/// the retrieved image, if there is one.
		/// </summary>
		/// <param name="sqlStatements">List of SQL statements, which didn't fetch a result.</param>
		/// <param name="decompressor">The decompressor which was initialzed in the GetImages method.</param>
		/// <param name="dataSet">The data set which was created in the GetImages method.</param>
		/// <param name="parameter">The parameters which were given as arguments in the GetImages method.</param>
		/// <param name="retries">The numer of retries.</param>
		/// <returns>List of the pertrieved JPEG pictures.</returns>
		private List<PictureInfo> Retry_GetImages(List<Tuple<string, GscSQLFetchMode, Common.MediaChannelDescriptor>> sqlStatements, Ellevia.MediaProcessor.Decompressor decompressor, GscDataSet dataSet, ImageDecompressParameter parameter, CancellationToken isCanceled, int retries = 0, IVCAMotionPrivacy VCAObject = null)
		{
			isCanceled.WaitHandle.WaitOne(15000);
			List<PictureInfo> returnValue = new List<PictureInfo>();

			using (GscDataPacket firstPacket = _GscServer.CreateDataPacket())
			using (GscDataPacket secondPacket = _GscServer.CreateDataPacket())
			{
				IntPtr VCAObjectAddress = IntPtr.Zero;
				if (VCAObject != null)
				{
					VCAObjectAddress = Marshal.GetIUnknownForObject(VCAObject);
				}

				if (firstPacket != null && secondPacket != null)
				{
					int i = 0;
					dataSet.SetSQLStatement(sqlStatements[i].Item1);
					dataSet.Open();

					GscFetchExtension fetchExtension = new GscFetchExtension();
					fetchExtension.MaxRecordCount = 1;
					GscDataPacketState state = new GscDataPacketState();

					firstPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);

					i++;
					do
					{
						if (isCanceled.IsCancellationRequested)
						{
							return null;
						}

						if (!firstPacket.Accept(out state))
						{
							break;
						}

						if (i < sqlStatements.Count)
						{
							dataSet.Close();
							dataSet.SetSQLStatement(sqlStatements[i].Item1);
							dataSet.Open();
							secondPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);
						}
						i++;

						if (state.RecordCount != 0)
						{
							if (VCAObject != null)
							{
								MediaChannelDescriptor mcd = sqlStatements[i - 2].Item3;
								if (mcd.BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(0, VCAObjectAddress);
									VCAObject.SetXMLRegistry(mcd.CPSettings);
								}
								else
								{
									decompressor.DeregisterCallback(VCAObjectAddress);
								}
							}
							returnValue.Add(DecompressImage(decompressor, firstPacket, parameter.PictureFormat, sqlStatements[i - 2].Item3, dataSet));
							sqlStatements.RemoveAt(i - 2);
							i--;
						}

						if (isCanceled.IsCancellationRequested)
						{
							return null;
						}

						if (!secondPacket.Accept(out state))
						{
							break;
						}

						if (i < sqlStatements.Count)
						{
							dataSet.Close();
							dataSet.SetSQLStatement(sqlStatements[i].Item1);
							dataSet.Open();
							firstPacket.Fetch(dataSet, sqlStatements[i].Item2, ref fetchExtension);
						}
						i++;

						if (state.RecordCount != 0)
						{
							if (VCAObject != null)
							{
								MediaChannelDescriptor mcd = sqlStatements[i - 2].Item3;
								if (mcd.BlockSettings.BlockClientPrivacyZones)
								{
									decompressor.RegisterCallback(0, VCAObjectAddress);
									VCAObject.SetXMLRegistry(mcd.CPSettings);
								}
								else
								{
									decompressor.DeregisterCallback(VCAObjectAddress);
								}
							}
							returnValue.Add(DecompressImage(decompressor, secondPacket, parameter.PictureFormat, sqlStatements[i - 2].Item3, dataSet));
							sqlStatements.RemoveAt(i - 2);
							i--;
						}

					} while (!isCanceled.IsCancellationRequested);
				}
				dataSet.Close();
				if (VCAObject != null)
				{
					decompressor.DeregisterCallback(VCAObjectAddress);
					Marshal.Release(VCAObjectAddress);
					VCAObjectAddress = IntPtr.Zero;
				}
			}

			//If no image was found in the first try, try it again until the retries are reached. Sleep for 15 seconds between retries.
			if (sqlStatements.Count > 0)
			{
				retries++;
				if (retries < parameter.Retries && !isCanceled.IsCancellationRequested)
				{
					List<PictureInfo> returnRetry = Retry_GetImages(sqlStatements, decompressor, dataSet, parameter, isCanceled, retries, VCAObject);
					if (returnRetry != null)
					{
						returnValue.AddRange(returnRetry.AsEnumerable());
					}
				}
			}

			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo img in returnValue)
				{
					if (img != null)
					{
						img.Dispose();
					}
				}
				return null;
			}
			return returnValue;
		}

		/// <summary>
		/// Query and decompress an image from a Gcore server. This method queries the image/media sample, which has the same sample id as the first media sample with actually set mop settings.
		/// </summary>
		/// <param name="parameter">Query parameters of the requested image.</param>
		/// <returns>Pointer pointing to the decompressed image.</returns>
		private PictureInfoCollection ElleviaGetImagesWithMoP(ImageDecompressParameter parameter, CancellationToken isCanceled)
		{
			if (isCanceled.IsCancellationRequested)
			{
				isCanceled.ThrowIfCancellationRequested();
			}
			if (parameter.MediaChannels.Count == 0)
			{
				return null;
			}

			List<PictureInfo> pictures = new List<PictureInfo>();

			// Searches from 20 s before PicTime, so that the packet also holds the I-frame the
			// target P-frames depend on.
			DateTimeOffset picTime = parameter.PicTime;
			// With PicTime at MinValue, Subtract throws ArgumentOutOfRangeException. The later
			// MinValue checks on notBefore can never be false here.
			DateTimeOffset notBefore = picTime.Subtract(new TimeSpan(0, 0, 20));

			using (ElleviaDataSet dataSet = _ElleviaServer.CreateDataSet())
			{
				if (dataSet != null)
				{
					using (ElleviaDataPacket dataPacket = _ElleviaServer.CreateDataPacket())
					using (ElleviaDataPacket secondPacket = _ElleviaServer.CreateDataPacket())
					{
						DecompressPacketParameters dpp = new DecompressPacketParameters();
						dpp.PicTime = parameter.PicTime;
						dpp.EventID = parameter.EventID;
						if (dataPacket != null && secondPacket != null)
						{
							using (Ellevia.MediaProcessor.Decompressor decompressor = new Ellevia.MediaProcessor.Decompressor())
							{
								IVCAMotionPrivacy VCAObject;
								int VMOPObjectRes = VCAClientDll.CreateMotionPrivacyCallbackObject(out VCAObject);

								IntPtr MoPObject = Marshal.GetIUnknownForObject(VCAObject);
								decompressor.RegisterCallback(VMOPObjectRes, MoPObject);

								ElleviaSQLFetchMode fetchMode = ElleviaSQLFetchMode.sfmFetchFirst;
								bool delete = false;

								//Set the SQL-Statement for all mediachannels to use the same initial parameters.
								int i = 0;
								string strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
								strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

								if (notBefore != DateTimeOffset.MinValue)
								{
									strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
								}

								VCAObject.SetXMLRegistry(parameter.MediaChannels[i].CPSettings);

								i++;

								dataSet.SetSQLStatement(strSQL);
								dataSet.Open();

								ElleviaSQLFieldDef sampleTimeFieldDef = dataSet.FieldByName("Samples.Time");

								ElleviaFetchExtension fetchExtension = new ElleviaFetchExtension();
								// 25 records per fetch, so one packet holds a run of frames that
								// DecompressPacket can decode in order.
								fetchExtension.MaxRecordCount = 25;
								ElleviaDataPacketState state = new ElleviaDataPacketState();

								DateTimeOffset tempSampleTime = DateTimeOffset.MinValue;
								dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);


								do
								{
									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										dpp.Destroy();

										isCanceled.ThrowIfCancellationRequested();
									}

									// delete marks that the last channel's picture has been
									// produced, so no further Accept is needed.
									if (delete || !dataPacket.Accept(out state))
									{
										break;
									}

									// An empty packet means the recording has not reached this
									// point yet. The same channel is queried again from the last
									// seen sample time, after a 2 s pause.
									if (state.RecordCount == 0)
									{
										strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i - 1].MediaChannelID, "Samples.ChannelID");
										strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

										if (tempSampleTime != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(tempSampleTime.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										else if (notBefore != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										Trace.WriteLine(strSQL);
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										System.Threading.Thread.Sleep(2000);

										secondPacket.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchFirst, ref fetchExtension);
									}
									else
									{
										// If the packet's last sample is still before PicTime, the
										// next packet of the same query is fetched from this
										// packet's end bookmark. This packet is decoded only to
										// keep the I-frame/P-frame chain in dpp, and its result is
										// discarded.
										if (!dataPacket.AsDateTime(out tempSampleTime, state.RecordCount - 1, sampleTimeFieldDef.FieldIndex) || tempSampleTime < parameter.PicTime)
										{
											secondPacket.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchNext, ref fetchExtension, dataPacket.Bookmark(-1));
											DecompressPacket(decompressor, dataPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp);

										}
										else
										{
											//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
											if (i < parameter.MediaChannels.Count)
											{
												strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
												strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);
												if (notBefore != DateTimeOffset.MinValue)
												{
													strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
												}
												dataSet.SetSQLStatement(strSQL);
												dataSet.Open();

												secondPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
											}
											else
											{
												delete = true;
											}

											pictures.Add(DecompressPacket(decompressor, dataPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp));

											if (i < parameter.MediaChannels.Count)
											{
												// The decompressor is switched to the next channel's
												// masking only after this channel's picture is done.
												// That keeps each image under its own channel's
												// settings.
												VCAObject.SetXMLRegistry(parameter.MediaChannels[i].CPSettings);
											}
											i++;

										}
									}

									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);
										dpp.Destroy();

										isCanceled.ThrowIfCancellationRequested();
									}

									if (delete || !secondPacket.Accept(out state))
									{
										break;
									}

									if (state.RecordCount == 0)
									{
										strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i - 1].MediaChannelID, "Samples.ChannelID");
										strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

										if (tempSampleTime != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(tempSampleTime.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										else if (notBefore != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										Trace.WriteLine(strSQL);
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										System.Threading.Thread.Sleep(2000);

										dataPacket.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchFirst, ref fetchExtension);
									}
									else
									{
										if (!secondPacket.AsDateTime(out tempSampleTime, state.RecordCount - 1, sampleTimeFieldDef.FieldIndex) || tempSampleTime < parameter.PicTime)
										{
											dataPacket.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchNext, ref fetchExtension, secondPacket.Bookmark(-1));
											DecompressPacket(decompressor, secondPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp);
										}
										else
										{
											//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
											if (i < parameter.MediaChannels.Count)
											{
												strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
												strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);
												if (notBefore != DateTimeOffset.MinValue)
												{
													strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
													picTime = parameter.PicTime;
													// Only this packet branch adds an upper bound of
													// PicTime to the next channel's query. The matching
													// branch at 1344 does not.
													strSQL = BuildSQLString<DateTime>(picTime.UtcDateTime, "Samples.Time", strSQL, "<=");
												}

												dataSet.SetSQLStatement(strSQL);
												dataSet.Open();

												dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
											}
											else
											{
												delete = true;
											}

											pictures.Add(DecompressPacket(decompressor, secondPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp));

											if (i < parameter.MediaChannels.Count)
											{
												VCAObject.SetXMLRegistry(parameter.MediaChannels[i].CPSettings);
											}
											i++;
										}

									}

								} while (!isCanceled.IsCancellationRequested);
								// dpp may still hold a kept frame buffer. Destroy drops the
								// reference without disposing that buffer.
								dpp.Destroy();
								decompressor.DeregisterCallback(MoPObject);
								Marshal.ReleaseComObject(VCAObject);
								Marshal.Release(MoPObject);
							}

						}
					}
				}
			}
			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in pictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}


			PictureInfoCollection returnPictures = new PictureInfoCollection();
			foreach (PictureInfo pic in pictures)
			{
				if (pic != null)
				{
					switch (parameter.FileType)
					{
						case ReturnFileType.BMP:
						case ReturnFileType.UYVY:
							returnPictures.Add(pic);
							break;
						case ReturnFileType.RGB24:
						case ReturnFileType.JPG:
							returnPictures.Add(pic);
							break;
						default:
							pic.Dispose();
							break;
					}
				}
			}

			if (isCanceled.IsCancellationRequested)
			{
				foreach (PictureInfo picInfo in returnPictures)
				{
					if (picInfo != null)
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}

			return returnPictures;
		}

		/// <summary>
		/// Query and decompress an image from a GeViScope/GeViCAM server. This method queries the image/media sample, which has the same sample id as the first media sample with actually set mop settings.
		/// </summary>
		/// <param name="parameter">Query parameters of the requested image.</param>
		/// <returns>Pointer pointing to the decompressed image.</returns>
		private PictureInfoCollection GscGetImagesWithMoP(ImageDecompressParameter parameter, CancellationToken isCanceled)
		{
			if (isCanceled.IsCancellationRequested)
			{
				isCanceled.ThrowIfCancellationRequested();
			}
			if (parameter.MediaChannels.Count == 0)
			{
				return null;
			}

			List<PictureInfo> pictures = new List<PictureInfo>();

			DateTimeOffset picTime = parameter.PicTime;
			DateTimeOffset notBefore = picTime.Subtract(new TimeSpan(0, 0, 20));

			using (GscDataSet dataSet = _GscServer.CreateDataSet())
			{
				if (dataSet != null)
				{
					using (GscDataPacket dataPacket = _GscServer.CreateDataPacket())
					using (GscDataPacket secondPacket = _GscServer.CreateDataPacket())
					{
						DecompressPacketParameters dpp = new DecompressPacketParameters();
						dpp.PicTime = parameter.PicTime;
						dpp.EventID = parameter.EventID;
						if (dataPacket != null && secondPacket != null)
						{
							using (Ellevia.MediaProcessor.Decompressor decompressor = new Ellevia.MediaProcessor.Decompressor())
							{
								IVCAMotionPrivacy VCAObject;
								// On Gsc, every channel gets full masking through
								// SetGSCPrivacyMasking when its turn comes.
								int VCAObjectRes = VCAClientDll.CreateMotionPrivacyCallbackObject(out VCAObject);

								IntPtr MoPObject = Marshal.GetIUnknownForObject(VCAObject);
								decompressor.RegisterCallback(VCAObjectRes, MoPObject);

								GscSQLFetchMode fetchMode = GscSQLFetchMode.GET_FIRST_REC;
								bool delete = false;

								//Set the SQL-Statement for all mediachannels to use the same initial parameters.
								int i = 0;
								string strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
								strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

								if (notBefore != DateTimeOffset.MinValue)
								{
									strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
								}

								VCAObject.SetGSCPrivacyMasking(parameter.MediaChannels[i].CPSettings,
									parameter.MediaChannels[i].ADPZSettings,
									parameter.MediaChannels[i].BlockSettings.BlockMotionPrivacy,
									parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones);
								i++;

								dataSet.SetSQLStatement(strSQL);
								dataSet.Open();

								GscSQLFieldDef sampleTimeFieldDef = dataSet.FieldByName("Samples.Time");

								GscFetchExtension fetchExtension = new GscFetchExtension();
								fetchExtension.MaxRecordCount = 25;
								GscDataPacketState state = new GscDataPacketState();


								DateTimeOffset tempSampleTime = DateTimeOffset.MinValue;
								dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);


								do
								{
									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										dpp.Destroy();

										isCanceled.ThrowIfCancellationRequested();
									}

									if (delete || !dataPacket.Accept(out state))
									{
										break;
									}

									if (state.RecordCount == 0)
									{
										strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i - 1].MediaChannelID, "Samples.ChannelID");
										strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

										if (tempSampleTime != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(tempSampleTime.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										else if (notBefore != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										Trace.WriteLine(strSQL);
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										System.Threading.Thread.Sleep(2000);

										secondPacket.Fetch(dataSet, GscSQLFetchMode.GET_FIRST_REC, ref fetchExtension);
									}
									else
									{
										if (!dataPacket.AsDateTime(out tempSampleTime, state.RecordCount - 1, sampleTimeFieldDef.FieldIndex) || tempSampleTime < parameter.PicTime)
										{
											secondPacket.Fetch(dataSet, GscSQLFetchMode.GET_START_OF_PACKET, ref fetchExtension, dataPacket.Bookmark(-1));
											DecompressPacket(decompressor, dataPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp);

										}
										else
										{
											//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
											if (i < parameter.MediaChannels.Count)
											{
												strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
												strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);
												if (notBefore != DateTimeOffset.MinValue)
												{
													strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
												}
												dataSet.SetSQLStatement(strSQL);
												dataSet.Open();

												secondPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
											}
											else
											{
												delete = true;
											}

											pictures.Add(DecompressPacket(decompressor, dataPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp));

											if (i < parameter.MediaChannels.Count)
											{
												VCAObject.SetGSCPrivacyMasking(parameter.MediaChannels[i].CPSettings,
													parameter.MediaChannels[i].ADPZSettings,
													parameter.MediaChannels[i].BlockSettings.BlockMotionPrivacy,
													parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones);
											}
											i++;

										}
									}

									if (isCanceled.IsCancellationRequested)
									{
										decompressor.DeregisterCallback(MoPObject);
										Marshal.ReleaseComObject(VCAObject);
										Marshal.Release(MoPObject);

										dpp.Destroy();
										isCanceled.ThrowIfCancellationRequested();
									}

									if (delete || !secondPacket.Accept(out state))
									{
										break;
									}

									if (state.RecordCount == 0)
									{
										strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i - 1].MediaChannelID, "Samples.ChannelID");
										strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);

										if (tempSampleTime != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(tempSampleTime.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										else if (notBefore != DateTimeOffset.MinValue)
										{
											strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
										}
										Trace.WriteLine(strSQL);
										dataSet.SetSQLStatement(strSQL);
										dataSet.Open();

										System.Threading.Thread.Sleep(2000);

										dataPacket.Fetch(dataSet, GscSQLFetchMode.GET_FIRST_REC, ref fetchExtension);
									}
									else
									{
										if (!secondPacket.AsDateTime(out tempSampleTime, state.RecordCount - 1, sampleTimeFieldDef.FieldIndex) || tempSampleTime < parameter.PicTime)
										{
											dataPacket.Fetch(dataSet, GscSQLFetchMode.GET_START_OF_PACKET, ref fetchExtension, secondPacket.Bookmark(-1));
											DecompressPacket(decompressor, secondPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp);

										}
										else
										{
											//Build SQL-Statement for the next channel, start the query and fetch the first result. While fetching, decompress picture transfered from GCore.
											if (i < parameter.MediaChannels.Count)
											{
												strSQL = BuildSQLString<Int64>(parameter.MediaChannels[i].MediaChannelID, "Samples.ChannelID");
												strSQL = BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", strSQL);
												if (notBefore != DateTimeOffset.MinValue)
												{
													strSQL = BuildSQLString<DateTime>(notBefore.UtcDateTime, "Samples.Time", strSQL, ">");
													picTime = parameter.PicTime;
													strSQL = BuildSQLString<DateTime>(picTime.UtcDateTime, "Samples.Time", strSQL, "<=");
												}
												dataSet.SetSQLStatement(strSQL);
												dataSet.Open();

												dataPacket.Fetch(dataSet, fetchMode, ref fetchExtension);
											}
											else
											{
												delete = true;
											}

											pictures.Add(DecompressPacket(decompressor, secondPacket, state, parameter.PictureFormat, parameter.MediaChannels[i - 1], isCanceled, dataSet, ref dpp));

											if (i < parameter.MediaChannels.Count)
											{
												VCAObject.SetGSCPrivacyMasking(parameter.MediaChannels[i].CPSettings,
													parameter.MediaChannels[i].ADPZSettings,
													parameter.MediaChannels[i].BlockSettings.BlockMotionPrivacy,
													parameter.MediaChannels[i].BlockSettings.BlockClientPrivacyZones);
											}
											i++;
										}

									}

								} while (!isCanceled.IsCancellationRequested);
								dpp.Destroy();
								decompressor.DeregisterCallback(MoPObject);
								Marshal.ReleaseComObject(VCAObject);
								Marshal.Release(MoPObject);
							}

						}
					}
				}
			}
			if ( isCanceled.IsCancellationRequested )
			{
				foreach ( PictureInfo picInfo in pictures )
				{
					if ( picInfo != null )
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}


			PictureInfoCollection returnPictures = new PictureInfoCollection();
			foreach ( PictureInfo pic in pictures )
			{
				if ( pic != null )
				{
					switch ( parameter.FileType )
					{
						case ReturnFileType.BMP:
						case ReturnFileType.UYVY:
							returnPictures.Add(pic);
							break;
						case ReturnFileType.RGB24:
						case ReturnFileType.JPG:
							returnPictures.Add(pic);
							break;
						default:
							pic.Dispose();
							break;
					}
				}
			}

			if ( isCanceled.IsCancellationRequested )
			{
				foreach ( PictureInfo picInfo in returnPictures )
				{
					if ( picInfo != null )
					{
						picInfo.Dispose();
					}
				}
				isCanceled.ThrowIfCancellationRequested();
			}

			return returnPictures;
		}

		private PictureInfo DecompressImage(Ellevia.MediaProcessor.Decompressor decompressor, ElleviaDataPacket dataPacket, ElleviaDecompBufferFormat pictureFormat, Common.MediaChannelDescriptor channel, ElleviaDataSet dataSet = null)
		{
			if (_ElleviaServer == null)
			{
				throw new Exception("Unsupported operation. Server handle isn't initialized.");
			}

			ElleviaMediaDesc mediaDesc;
			// dataSet is dereferenced here although it defaults to null. The later dataSet != null
			// check is therefore never reached with null.
			ElleviaSQLFieldDef sampleDataFieldDef = dataSet.FieldByName("Samples.Sampledata");

			if (!dataPacket.AsMediaData(out mediaDesc, 0, sampleDataFieldDef.FieldIndex))
			{
				return null;
			}

			Ellevia.MediaProcessor.TRGB32DecompBuffer decompBuffer = null;

			// try to get the first (I)-16by9 image for this packet when it is an disc-playback 16by9-image and if you got a data-set.
			if (dataSet != null)
			{
				ElleviaMediaDesc tempDesc = null;

				// check the video header first    
				if (!mediaDesc.SubHdr.IsVideoHdr)
				{
					return null;
				}

				// does this packet contain a P or P2 – Package ?
				if (mediaDesc.SubHdr.VideoHdr.DifferentialType == ElleviaDifferentialType.dt_GOP || mediaDesc.SubHdr.VideoHdr.DifferentialType == ElleviaDifferentialType.dt_P)
				{
					// create a second buffer and a second data-packet
					using (ElleviaDataSet secondDataSet = _ElleviaServer.CreateDataSet())
					using (ElleviaDataPacket secondDataPacket = _ElleviaServer.CreateDataPacket())
					{
						if (secondDataSet != null && secondDataPacket != null)
						{
							// get the start- and end-sampleid of this (I)-package
							long backlink;
							long sampleId;

							ElleviaSQLFieldDef backlinkFieldDef = dataSet.FieldByName("Samples.Backlink");
							dataPacket.AsInt64(out backlink, 0, backlinkFieldDef.FieldIndex);
							backlinkFieldDef.Dispose();

							ElleviaSQLFieldDef sampleIdFieldDef = dataSet.FieldByName("Samples.Sampleid");
							dataPacket.AsInt64(out sampleId, 0, sampleIdFieldDef.FieldIndex);
							sampleIdFieldDef.Dispose();

							// build the select-statement needed to query this package
							string strSQLSecond = BuildSQLString<Int64>(backlink, "Samples.Sampleid", null, ">=");
							strSQLSecond = BuildSQLString<Int64>(sampleId, "Samples.Sampleid", strSQLSecond, "<");
							strSQLSecond = BuildSQLString<Int64>(channel.MediaChannelID, "Samples.ChannelID", strSQLSecond);
							strSQLSecond = BuildSQLString<Int64>((int)MediaClass.MediaClass_Device, "Samples.MediaClass", strSQLSecond);

							// set the new sql-statement and do the actual query
							secondDataSet.SetSQLStatement(strSQLSecond);
							secondDataSet.Open();

							// fetch the packet
							ElleviaFetchExtension fetchExtension = new ElleviaFetchExtension();
							// Caps the reference chain at 250 frames. A longer run between the
							// I-frame and the target is cut short.
							fetchExtension.MaxRecordCount = 250;
							secondDataPacket.Fetch(secondDataSet, ElleviaSQLFetchMode.sfmFetchFirst, ref fetchExtension);

							// try to get the first (I)-frame out of the packet
							ElleviaDataPacketState state = new ElleviaDataPacketState();
							secondDataPacket.Accept(out state);
							if (state.RecordCount == 0)
							{
								mediaDesc.Dispose();
								return null;
							}

							for (int i = 0; i < state.RecordCount; i++)
							{
								if (!secondDataPacket.AsMediaData(out tempDesc, i, sampleDataFieldDef.FieldIndex) || tempDesc == null)
								{
									Trace.WriteLine("Get media data from I-frame-packet failed.");
									mediaDesc.Dispose();
									return null;
								}

								// check if we are at the first recordcount and the packets type
								if (i == 0 && tempDesc.SubHdr.VideoHdr.DifferentialType != ElleviaDifferentialType.dt_I)
								{
									// if the first image is not an (I)-image we cancel the whole operation
									Trace.WriteLine("Decompression of I-frame failed. No I-frame found.");
									// mediaDesc is disposed here but the loop goes on, and later
									// mediaDesc is still used and disposed again. The effect
									// depends on ElleviaMediaDesc.Dispose.
									tempDesc.Dispose();
									mediaDesc.Dispose();
								}
								else
								{
									if (tempDesc.MediaHdr.MediaClass != ElleviaMediaClass.mcVideo)
									{
										tempDesc.Dispose();
										mediaDesc.Dispose();
										return null;
									}
									try
									{
										decompressor.DecompressImage(tempDesc, pictureFormat);
									}
									catch (Exception)
									{
										return null;
									}
									finally
									{
										tempDesc.Dispose();
										tempDesc = null;
									}
								}
							}

						}
					}
				}
			}

			sampleDataFieldDef.Dispose();
			// decompress the first actual available (P)-image or a (I)-image.
			decompBuffer = null;
			try
			{
				if (mediaDesc.MediaHdr.MediaClass != ElleviaMediaClass.mcVideo)
				{
					return null;
				}

				decompressor.DecompressImage(ref decompBuffer, mediaDesc, pictureFormat);
			}
			catch (Exception)
			{
				mediaDesc.Dispose();
				if (decompBuffer != null)
				{
					decompBuffer.Dispose();
				}
				return null;
			}

			// The picture is built before mediaDesc is disposed, so PictureInfo has to take what
			// it needs from it during construction.
			PictureInfo returnPicInfo = new PictureInfo(channel, mediaDesc, decompBuffer);
			mediaDesc.Dispose();
			return returnPicInfo;
		}

		private PictureInfo DecompressImage(Ellevia.MediaProcessor.Decompressor decompressor, GscDataPacket dataPacket, ElleviaDecompBufferFormat pictureFormat, Common.MediaChannelDescriptor channel, GscDataSet dataSet = null)
		{
			if (_GscServer == null)
			{
				throw new Exception("Unsupported operation. Server handle isn't initialized.");
			}

			// The Gsc API fills a pre-allocated descriptor by ref, unlike the Ellevia API, which
			// creates one through out.
			GscMediaDesc mediaDesc = new GscMediaDesc();
			GscSQLFieldDef sampleDataFieldDef = dataSet.FieldByName("Samples.Sampledata");

			if (!dataPacket.AsMediaData(ref mediaDesc, 0, sampleDataFieldDef.FieldIndex))
			{
				return null;
			}

			Ellevia.MediaProcessor.TRGB32DecompBuffer decompBuffer = null;

			// try to get the first (I)-16by9 image for this packet when it is an disc-playback 16by9-image and if you got a data-set.
			if (dataSet != null)
			{

				// check the video header first    
				if (!mediaDesc.SubHdr.IsVideoHdr)
				{
					return null;
				}

				// does this packet contain a P or P2 – Package ?
				if (mediaDesc.SubHdr.VideoHdr.DifferentialType == GscDifferentialType.GE_DIFTYPE_P2_PACKAGE || mediaDesc.SubHdr.VideoHdr.DifferentialType == GscDifferentialType.GE_DIFTYPE_P_PACKAGE)
				{
					// create a second buffer and a second data-packet
					using (GscDataSet secondDataSet = _GscServer.CreateDataSet())
					using (GscDataPacket secondDataPacket = _GscServer.CreateDataPacket())
					{

						if (secondDataSet != null && secondDataPacket != null)
						{
							// get the start- and end-sampleid of this (I)-package
							long backlink;
							long sampleId;

							GscSQLFieldDef backlinkFieldDef = dataSet.FieldByName("Samples.Backlink");
							dataPacket.AsInt64(out backlink, 0, backlinkFieldDef.FieldIndex);
							backlinkFieldDef.Dispose();

							GscSQLFieldDef sampleIdFieldDef = dataSet.FieldByName("Samples.Sampleid");
							dataPacket.AsInt64(out sampleId, 0, sampleIdFieldDef.FieldIndex);
							sampleIdFieldDef.Dispose();

							// build the select-statement needed to query this package
							string strSQLSecond = BuildSQLString<Int64>(backlink, "Samples.Sampleid", null, ">=");
							strSQLSecond = BuildSQLString<Int64>(sampleId, "Samples.Sampleid", strSQLSecond, "<");
							strSQLSecond = BuildSQLString<Int64>(channel.MediaChannelID, "Samples.ChannelID", strSQLSecond);
							strSQLSecond = BuildSQLString<Int64>((int)MediaClass.MediaClass_Device, "Samples.MediaClass", strSQLSecond);

							// set the new sql-statement and do the actual query
							secondDataSet.SetSQLStatement(strSQLSecond);
							secondDataSet.Open();

							// fetch the packet
							GscFetchExtension fetchExtension = new GscFetchExtension();
							fetchExtension.MaxRecordCount = 250;
							secondDataPacket.Fetch(secondDataSet, GscSQLFetchMode.GET_FIRST_REC, ref fetchExtension);

							// try to get the first (I)-frame out of the packet
							GscDataPacketState state = new GscDataPacketState();
							secondDataPacket.Accept(out state);
							if (state.RecordCount == 0)
							{
								mediaDesc.Dispose();
								return null;
							}

							for (int i = 0; i < state.RecordCount; i++)
							{
								GscMediaDesc tempDesc = new GscMediaDesc();
								if (!secondDataPacket.AsMediaData(ref tempDesc, i, sampleDataFieldDef.FieldIndex) || tempDesc == null)
								{
									Trace.WriteLine("Get media data from I-frame-packet failed.");
									mediaDesc.Dispose();
									return null;
								}

								// check if we are at the first recordcount and the packets type
								if (i == 0 && tempDesc.SubHdr.VideoHdr.DifferentialType != GscDifferentialType.GE_DIFTYPE_INITIAL_FRAME)
								{
									// if the first image is not an (I)-image we cancel the whole operation
									Trace.WriteLine("Decompression of I-frame failed. No I-frame found.");
									tempDesc.Dispose();
									mediaDesc.Dispose();
								}
								else
								{
									if (tempDesc.MediaHdr.MediaClass != GscMediaClass.GE_MEDIACL_VDEO)
									{
										tempDesc.Dispose();
										mediaDesc.Dispose();
										return null;
									}
									try
									{
										decompressor.DecompressImage(tempDesc, pictureFormat);
									}
									catch (Exception)
									{
										return null;
									}
									finally
									{
										tempDesc.Dispose();
										tempDesc = null;
									}
								}
							}
						}
						else
						{
							return null;
						}
					}
				}
			}

			sampleDataFieldDef.Dispose();
			// decompress the first actual available (P)-image or a (I)-image.
			decompBuffer = null;
			try
			{
				if (mediaDesc.MediaHdr.MediaClass != GscMediaClass.GE_MEDIACL_VDEO)
				{
					return null;
				}

				decompressor.DecompressImage(ref decompBuffer, mediaDesc, pictureFormat);
			}
			catch (Exception)
			{
				mediaDesc.Dispose();
				if (decompBuffer != null)
				{
					decompBuffer.Dispose();
				}
				return null;
			}

			PictureInfo returnPicInfo = new PictureInfo(channel, mediaDesc, decompBuffer);
			mediaDesc.Dispose();
			return returnPicInfo;
		}

		/// <summary>
		/// State carried between DecompressPacket calls for one MoP request: whether an I-frame has
		/// been seen, and the last decoded frame with its descriptor. The kept frame is the
		/// fallback when the first frame at or after PicTime is not tagged with EventID.
		/// </summary>
		private class DecompressPacketParameters
		{
			public Ellevia.MediaProcessor.TRGB32DecompBuffer tempBuffer;
			public MediaDesc_ValueType tempDesc;
			public bool IFrameFound;
			public long EventID;
			/// <summary>
			/// Drops references only. The caller disposes tempBuffer first where it owns it.
			/// </summary>
			public void Destroy()
			{
				if (tempBuffer != null)
				{
					tempBuffer = null;
				}
				tempDesc = default(MediaDesc_ValueType);
			}
			public DateTimeOffset PicTime = DateTimeOffset.MinValue;
		}

		private PictureInfo DecompressPacket(Ellevia.MediaProcessor.Decompressor decompressor, ElleviaDataPacket dataPacket, ElleviaDataPacketState packetState, ElleviaDecompBufferFormat pictureFormat, Common.MediaChannelDescriptor channel, CancellationToken isCanceled, ElleviaDataSet dataSet, ref DecompressPacketParameters status)
		{
			int count = packetState.RecordCount;
			if (packetState.RecordCount == 0)
			{
				return null;
			}
			//Subtract one, because recordcount+1 == actual count. E.g. count = 5 => recordcount+1 = 6 
			count--;

			ElleviaSQLFieldDef sampleDataFieldDef = dataSet.FieldByName("Samples.Sampledata");

			ElleviaMediaDesc tempMediaDesc = null;
			int j = -1;
			int timeouts = 0;

			//Searching for first I-Frame in the packet. As desired, decompress all p-frames until the picture time is reached.
			while (++j <= count)
			{
				if (!dataPacket.AsMediaData(out tempMediaDesc, j, sampleDataFieldDef.FieldIndex))
				{
					tempMediaDesc.Dispose();

					++timeouts;
				}
				else
				{
					if (tempMediaDesc.MediaHdr.MediaClass == ElleviaMediaClass.mcVideo)
					{
						if (status.IFrameFound || tempMediaDesc.SubHdr.VideoHdr.DifferentialType == ElleviaDifferentialType.dt_I)
						{
							status.IFrameFound = true;
							break;
						}
					}
					tempMediaDesc.Dispose();
				}
			}

			// If no I-frame was found, the search loop ran past count and there is nothing to
			// decode.
			if (j > count)
			{
				sampleDataFieldDef.Dispose();
				return null;
			}
			Ellevia.MediaProcessor.TRGB32DecompBuffer buffA = new Ellevia.MediaProcessor.TRGB32DecompBuffer(tempMediaDesc.SubHdr.VideoHdr.HSize, tempMediaDesc.SubHdr.VideoHdr.VSize);
			Ellevia.MediaProcessor.TRGB32DecompBuffer buffB = null;
			// Two output buffers take turns, so the previously decoded frame stays intact in
			// status.tempBuffer while the next one is decoded.
			Ellevia.MediaProcessor.TRGB32DecompBuffer destBuff = buffA;

			// decompress images until j is count, first image should be an (I)-image
			while (j <= count)
			{
				if (tempMediaDesc != null)
				{
					try
					{
						//Decompress the actually P/I-frame
						decompressor.DecompressImage(ref destBuff, tempMediaDesc, pictureFormat);

					}
					catch (Exception)
					{
						tempMediaDesc.Dispose();

						if (buffA != null)
						{
							buffA.Dispose();
						}
						if (buffB != null)
						{
							buffB.Dispose();
						}
						if (status.tempBuffer != null)
						{
							status.tempBuffer.Dispose();
						}
						status.Destroy();

						return null;
					}

					//If the actually decompressed picture is nearly the searched picture, fetch the first SampleEventID in the packet and check if it is the searched id

					if (tempMediaDesc.MediaHdr.SystemTime >= status.PicTime)
					{
						ElleviaSQLFieldDef eventIDFieldDef = dataSet.FieldByName("Samples.EventIDs");

						ArrayList eventIDs = new ArrayList();
						dynamic picDesc = tempMediaDesc;
						// The fallback to the kept frame happens only when an event ID is
						// requested, the event ID vector is read and it does not contain EventID.
						// Otherwise the current frame is used.
						if (status.EventID != 0 && dataPacket.AsInt64Vector(out eventIDs, j, eventIDFieldDef.FieldIndex))
						{
							if (!eventIDs.Contains(status.EventID))
							{
								//delete last decompressed destBuff and use old picture
								destBuff.Dispose();
								tempMediaDesc.Dispose();

								destBuff = status.tempBuffer;
								picDesc = status.tempDesc;
								status.tempBuffer = null;
							}
						}
						else
						{
							if (status.tempBuffer != null)
							{
								status.tempBuffer.Dispose();
							}
							status.Destroy();
						}

						// picDesc is dynamic because it is either a ElleviaMediaDesc or a
						// MediaDesc_ValueType. The PictureInfo overload is chosen at runtime.
						PictureInfo returnPicInfo = new PictureInfo(channel, picDesc, destBuff);
						tempMediaDesc.Dispose();
						status.IFrameFound = false;
						return returnPicInfo;
					}
				}

				//Store the old i-frame in the memory until the searched image is decompressed.
				if (j == 0 && status.tempBuffer != null)
				{
					status.tempBuffer.Dispose();
				}
				status.Destroy();

				status.tempBuffer = destBuff;
				status.tempDesc = new MediaDesc_ValueType(tempMediaDesc);

				//Solange die Zieladresse auf eine fremde Dekompressionsadresse zeigt. (Indem jedes mal abgewechselt wird) Je nach Bedarf anlegen.
				if (destBuff.IsNativeBufferIdentical(buffA))
				{
					if (buffB == null)
					{
						buffB = new Ellevia.MediaProcessor.TRGB32DecompBuffer(tempMediaDesc.SubHdr.VideoHdr.HSize, tempMediaDesc.SubHdr.VideoHdr.VSize);
					}
					destBuff = buffB;
				}
				else
				{
					destBuff = buffA;
				}

				//Get next mediadescription.
				tempMediaDesc.Dispose();
				tempMediaDesc = new ElleviaMediaDesc();
				if (++j > count)
				{
					break;
				}
				if (!dataPacket.AsMediaData(out tempMediaDesc, j, sampleDataFieldDef.FieldIndex))
				{
					tempMediaDesc.Dispose();
					++timeouts;
					continue;
				}

				if (tempMediaDesc.MediaHdr.MediaClass != ElleviaMediaClass.mcVideo)
				{
					tempMediaDesc.Dispose();
					tempMediaDesc = null;
				}

				// did somebody ask to cancel this job
				if (isCanceled.IsCancellationRequested)
				{
					// we were asked to cancel this job
					buffA.Dispose();
					if (buffB != null)
					{
						buffB.Dispose();
					}
					// When the next frame was not video, tempMediaDesc is null here, and this
					// Dispose throws on cancellation.
					tempMediaDesc.Dispose();
					status.tempBuffer.Dispose();
					status.Destroy();
					return null;
				}
			}

			//Error handling

			//Ausgabebild wurde nicht benutzt.
			if (destBuff != null)
			{
				destBuff.Dispose();
			}

			sampleDataFieldDef.Dispose();

			return null;
		}
		private PictureInfo DecompressPacket(Ellevia.MediaProcessor.Decompressor decompressor, GscDataPacket dataPacket, GscDataPacketState packetState, ElleviaDecompBufferFormat pictureFormat, Common.MediaChannelDescriptor channel, CancellationToken isCanceled, GscDataSet dataSet, ref DecompressPacketParameters status)
		{
			int count = packetState.RecordCount;
			if (packetState.RecordCount == 0)
			{
				return null;
			}
			//Subtract one, because recordcount+1 == actual count. E.g. count = 5 => recordcount+1 = 6 
			count--;

			GscSQLFieldDef sampleDataFieldDef = dataSet.FieldByName("Samples.Sampledata");

			GscMediaDesc tempMediaDesc = null;
			int j = -1;
			int timeouts = 0;

			//Searching for first I-Frame in the packet. As desired, decompress all p-frames until the picture time is reached.
			while (++j <= count)
			{
				tempMediaDesc = new GscMediaDesc();
				if (!dataPacket.AsMediaData(ref tempMediaDesc, j, sampleDataFieldDef.FieldIndex))
				{
					tempMediaDesc.Dispose();
					++timeouts;
				}
				else
				{
					if (tempMediaDesc.MediaHdr.MediaClass == GscMediaClass.GE_MEDIACL_VDEO)
					{
						if (status.IFrameFound || tempMediaDesc.SubHdr.VideoHdr.DifferentialType == GscDifferentialType.GE_DIFTYPE_INITIAL_FRAME)
						{
							status.IFrameFound = true;
							break;
						}
					}
					tempMediaDesc.Dispose();
				}
			}

			// If no I-frame was found, the search loop ran past count and there is nothing to
			// decode.
			if (j > count)
			{
				sampleDataFieldDef.Dispose();
				return null;
			}
			Ellevia.MediaProcessor.TRGB32DecompBuffer buffA = new Ellevia.MediaProcessor.TRGB32DecompBuffer(tempMediaDesc.SubHdr.VideoHdr.HSize, tempMediaDesc.SubHdr.VideoHdr.VSize);
			Ellevia.MediaProcessor.TRGB32DecompBuffer buffB = null;
			Ellevia.MediaProcessor.TRGB32DecompBuffer destBuff = buffA;

			// decompress images until j is count, first image should be an (I)-image
			while (j <= count)
			{
				if (tempMediaDesc != null)
				{
					try
					{
						decompressor.DecompressImage(ref destBuff, tempMediaDesc, pictureFormat);
					}
					catch (Exception)
					{
						tempMediaDesc.Dispose();

						if (buffA != null)
							buffA.Dispose();
						if (buffB != null)
							buffB.Dispose();
						if (status.tempBuffer != null)
							status.tempBuffer.Dispose();
						status.Destroy();

						return null;
					}

					//If the actually decompressed picture is nearly the searched picture, fetch the first SampleEventID in the packet and check if it is the searched id

					if (tempMediaDesc.MediaHdr.SystemTime >= status.PicTime)
					{
						GscSQLFieldDef eventIDFieldDef = dataSet.FieldByName("Samples.EventIDs");

						ArrayList eventIDs = new ArrayList();
						dynamic picDesc = tempMediaDesc;
						if (status.EventID != 0 && dataPacket.AsInt64Vector(out eventIDs, j, eventIDFieldDef.FieldIndex))
						{
							if (!eventIDs.Contains(status.EventID))
							{
								//delete last decompressed destBuff and use old picture
								destBuff.Dispose();
								tempMediaDesc.Dispose();

								destBuff = status.tempBuffer;
								picDesc = status.tempDesc;
								status.tempBuffer = null;
							}
						}
						else
						{
							if (status.tempBuffer != null)
							{
								status.tempBuffer.Dispose();
							}
							status.Destroy();
						}
						PictureInfo returnPicInfo = new PictureInfo(channel, picDesc, destBuff);
						tempMediaDesc.Dispose();
						status.IFrameFound = false;
						return returnPicInfo;
					}
				}
				//Store the old i-frame in the memory until the searched image is decompressed.
				if (j == 0 && status.tempBuffer != null)
				{
					status.tempBuffer.Dispose();
				}
				status.Destroy();
				status.tempBuffer = destBuff;
				status.tempDesc = new MediaDesc_ValueType(tempMediaDesc);

				//Solange die Zieladresse auf eine fremde Dekompressionsadresse zeigt. (Indem jedes mal abgewechselt wird) Je nach Bedarf anlegen.
				if (destBuff.IsNativeBufferIdentical(buffA))
				{
					if (buffB == null)
					{
						buffB = new Ellevia.MediaProcessor.TRGB32DecompBuffer(tempMediaDesc.SubHdr.VideoHdr.HSize, tempMediaDesc.SubHdr.VideoHdr.VSize);
					}
					destBuff = buffB;
				}
				else
				{
					destBuff = buffA;
				}

				//Get next mediadescription.
				tempMediaDesc.Dispose();
				tempMediaDesc = new GscMediaDesc();

				if (++j > count)
				{
					break;
				}

				if (!dataPacket.AsMediaData(ref tempMediaDesc, j, sampleDataFieldDef.FieldIndex))
				{
					tempMediaDesc.Dispose();
					++timeouts;
					continue;
				}

				if (tempMediaDesc.MediaHdr.MediaClass != GscMediaClass.GE_MEDIACL_VDEO)
				{
					tempMediaDesc.Dispose();
					tempMediaDesc = null;
				}

				// did somebody ask to cancel this job
				if (isCanceled.IsCancellationRequested)
				{
					// we were asked to cancel this job
					buffA.Dispose();
					if (buffB != null)
						buffB.Dispose();
					tempMediaDesc.Dispose();
					status.tempBuffer.Dispose();
					status.Destroy();
					return null;
				}
			}

			//Error handling

			//Ausgabebild wurde nicht benutzt.
			if (destBuff != null)
			{
				destBuff.Dispose();
			}

			sampleDataFieldDef.Dispose();

			return null;
		}

		/// <summary>
		/// Builds the per-channel query for index currentMediaChannelCounter. Returns 3 for "&lt;"
		/// and "&lt;=" searches (last record) and 2 otherwise (first record). The Gsc callers cast
		/// these values to GscSQLFetchMode.
		/// </summary>
		private int BuildSQLString(out string SqlStatement, int currentMediaChannelCounter, ImageDecompressParameter parameter)
		{
			//Set the SQL-Statement for all mediachannels to use the same initial parameters.
			int fetchMode = 2;
			SqlStatement = this.BuildSQLString<Int64>(parameter.MediaChannels[currentMediaChannelCounter].MediaChannelID, "Samples.ChannelID");
			SqlStatement = this.BuildSQLString<int>((int)MediaClass.MediaClass_Device, "Samples.Mediaclass", SqlStatement);

			if (parameter.PicTime != DateTimeOffset.MinValue)
			{
				SqlStatement = this.BuildSQLString<DateTime>(parameter.PicTime.UtcDateTime, "Samples.Time", SqlStatement, parameter.SearchOperator);
				if (parameter.SearchOperator == "<=" || parameter.SearchOperator == "<")
				{
					fetchMode = 3;
				}
				else
				{
					fetchMode = 2;
				}
			}

			if (parameter.EventID != 0)
			{
				SqlStatement = this.BuildSQLString<Int64>(parameter.EventID, "Samples.SampleID", SqlStatement, ">");
			}
			return fetchMode;
		}

		/// <summary>
		/// Appends one condition. A null sqlString starts a new "select * from samples with" query,
		/// otherwise the condition is joined with " and ". Types not listed in the switch add a
		/// dangling " and " and no condition. A null parameter or name returns null.
		/// </summary>
		private string BuildSQLString<T>(T parameter, string parameterName, string sqlString = null, string sqlOperator = null)
		{
			if (parameter == null || parameterName == null)
				return null;

			if (sqlString == null)
			{
				sqlString = "select * from samples with ";
			}
			else
			{
				sqlString += " and ";
			}

			if (sqlOperator == null)
			{
				sqlOperator = "=";
			}

			switch (Type.GetTypeCode(typeof(T)))
			{
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:

					sqlString += parameterName + sqlOperator + Convert.ToString(parameter);
					break;
				case TypeCode.DateTime:

					// DateTime is compared through UTC(field) in the form yyyy/MM/dd HH:mm:ss,fff.
					// Example: 2020/01/02 03:04:05,678 becomes "2020/01/02 03:04:05,678" in
					// quotes.
					sqlString += "UTC(" + parameterName + ")" + sqlOperator + "\"" + string.Format("{0:yyyy\\/MM\\/dd HH:mm:ss,fff}", parameter) + "\"";
					break;
				case TypeCode.String:
					// String values are inserted without quoting.
					sqlString += parameterName + sqlOperator + parameter.ToString();
					break;
			}
			return sqlString;
		}

		/// <summary>
		/// A channel needs the MoP path if it blocks motion privacy. On Ellevia, it also needs it if it
		/// blocks client privacy zones.
		/// </summary>
		private bool IsMCBlocking(MediaChannelDescriptor mc)
		{
			if (!mc.BlockSettings.BlockMotionPrivacy)
			{
				return IsGCore ? mc.BlockSettings.BlockClientPrivacyZones : false;
			}
			return true;
		}
	}
}
