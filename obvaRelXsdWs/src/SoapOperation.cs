/*
 * Base for one SOAP operation: derived types supply the real call through _CallAsync or _Call and
 * the stream deserializers, while this base adds validation, progress reporting and caching around
 * the call. CallCachedAsync picks one of three paths by CacheMode: a live call, a read of a cached
 * output, or a live call whose Output is then serialized to a cache stream. The file-name overload
 * only wraps paths into stream factories and forwards to the stream overload. Input and Output are
 * the state that the calls and the cache code share.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using HttpWebRequest = System.Net.HttpWebRequest;

namespace obvaRel.Xsd
{
	public class SoapOperation
	{
		public string Name;
		public CallContext Ctx = new CallContext();

		//Overidden
		public virtual byte[] GetXmlBeforeCall() { throw new NotImplementedException("Must be overriden in derived class."); }

		public virtual IValidatable Input { get; set; }

		public virtual IValidatable Output { get; set; }

		public virtual IValidatable DeserializeInput(Stream stream) { throw new NotImplementedException(); }

		public virtual Task<IValidatable> DeserializeInputAsync(Stream stream) { throw new NotImplementedException(); }

		public virtual IValidatable DeserializeOutput(Stream stream) { throw new NotImplementedException(); }

		public virtual Task<IValidatable> DeserializeOutputAsync(Stream stream) { throw new NotImplementedException(); }

		public virtual IValidatable DeserializeEnvelopeInput(Stream stream) { throw new NotImplementedException(); }

		public virtual Task<IValidatable> DeserializeEnvelopeInputAsync(Stream stream) { throw new NotImplementedException(); }

		public virtual IValidatable DeserializeEnvelopeOutput(Stream stream) { throw new NotImplementedException(); }

		public virtual Task<IValidatable> DeserializeEnvelopeOutputAsync(Stream stream) { throw new NotImplementedException(); }

		//Base
		public void Validate(IValidatable o)
		{
			// A fresh context per call keeps violations from earlier validations out of this
			// result, and any single violation makes it throw.
			ValidationContext ctx = new ValidationContext();
			o.Validate(ctx, null, true, false, 0);
			if (ctx.Violations.Count != 0)
			{
				throw new ValidationException(ctx);
			}
		} 

		public virtual async Task _CallAsync() { } //transitional, will be overriden in derived class
		public virtual void _Call() { } //transitional, will be overriden in derived class
		//Public
		public void Call(string cachePath = null, CacheMode cacheMode = CacheMode.NoCaching)
		{
			this._Call();
		}

		public async Task CallCachedAsync(CacheMode cacheMode = CacheMode.NoCaching, string cacheReadFile = null, string cacheWriteFile = null)
		{
			Func<Stream> getCacheReadStream = null, getCacheWriteStream = null;
			// Factories defer opening until a mode needs the file, and a null name leaves its
			// factory null. Open throws on a missing file, which the read branches catch, while
			// Create replaces an existing file.
			if (cacheReadFile != null)
				getCacheReadStream = delegate { return File.Open(cacheReadFile, FileMode.Open, FileAccess.Read, FileShare.None); };
			if (cacheWriteFile != null)
				getCacheWriteStream = delegate { return File.Open(cacheWriteFile, FileMode.Create, FileAccess.Write, FileShare.None); };

			await this.CallCachedAsync(cacheMode, getCacheReadStream, getCacheWriteStream);
		}
		

		public async Task CallCachedAsync(CacheMode cacheMode = CacheMode.NoCaching, Func<Stream> getCacheReadStream = null, Func<Stream> getCacheWriteStream = null)
		{
			if (cacheMode == CacheMode.NoCaching)
			{
				await _CallAsync();
			}
			else if (cacheMode == CacheMode.ReadFromCacheOnly)
			{
				// With no read factory, or when opening or deserializing fails, Output is set to
				// null, and this mode never falls back to a live call.
				if (getCacheReadStream != null)
				{
					try
					{
						using (Stream stream = getCacheReadStream())
						{
							DeserializeOutput(stream);
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.ToString());
						Output = null;
					}
				}
				else
				{
					this.Output = null;
				}
			}
			else if (cacheMode == CacheMode.ReadDirectWriteToCache)
			{
				await _CallAsync();

				if (getCacheWriteStream != null)
				{
					// The cast requires Output to implement INativeSerializable, and the cache
					// then holds Output written as one XML element.
					using (Stream stream = getCacheWriteStream())
					using (XmlWriter writer = XmlWriter.Create(stream))
					{
						((INativeSerializable)this.Output).SerializeAsElement(writer);
					}
				}
			}
			else if (cacheMode == CacheMode.ReadFromCacheOrDirectWriteToCache)
			{
				// The flag stays true when there is no read factory or the read threw, and is set
				// false only after a read completes; true leads to the live call and cache write
				// below.
				bool isReadFromCacheSucceeded = true;
				if (getCacheReadStream != null)
				{
					try
					{
						using (Stream stream = getCacheReadStream())
						{
							DeserializeOutput(stream);
						}
						isReadFromCacheSucceeded = false;
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.ToString());
						//pass thru
					}
				}

				if (isReadFromCacheSucceeded)
				{
					await _CallAsync();

					if (getCacheWriteStream != null)
					{
						using (Stream stream = getCacheWriteStream())
						using (XmlWriter writer = XmlWriter.Create(stream))
						{
							((INativeSerializable)this.Output).SerializeAsElement(writer);
						}
					}
				}
			}
		}
		

		public async Task CallAsync(IReportProgress progressIndicator = null)
		{
			if (progressIndicator != null) progressIndicator.ReportStarted();
			// ReportEnded sits in finally, so the indicator is closed even when the call throws.
			try
			{
				await _CallAsync();
			}
			finally
			{
				if (progressIndicator != null) progressIndicator.ReportEnded();
			}
		}

	}
}
