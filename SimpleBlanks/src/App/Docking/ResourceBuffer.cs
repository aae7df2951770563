/*
 * Collects strings into one byte stream and returns the whole stream as a single array. Each
 * string is UTF-8 encoded and followed by a fixed separator. WriteEntry appends entries in the
 * order it is called, GetBytes takes a snapshot of the stream once, and SetBytes can replace that
 * snapshot.
 */
namespace App.Docking
{
	using System;
	using System.IO;
	using System.Text;
	
	
	/// <summary>
	/// Acumula cadenas en un flujo de memoria, cada una seguida de una firma de separacion.
	/// </summary>
	internal sealed class ResourceBuffer {
		internal MemoryStream memoryStream;
		internal byte[] cachedBytes;
		/// <summary>
		/// Reusable scratch array for encoding. Its starting size comes from a lookup, and it only
		/// ever grows.
		/// </summary>
		internal byte[] encodingBuffer = new byte[NumericConstants.GetInt(25412)];
		private  static  byte[] fEntrySeparator = Encoding.UTF8.GetBytes("#cs_key_signature#");
		private  static  byte[] fEmptyEntryMarker = Encoding.UTF8.GetBytes("#cs_sign_key#");
		
		
		internal ResourceBuffer(){
			this.memoryStream = new MemoryStream();
		}
		
		
		/// <summary>
		/// Agrega una cadena al buffer de datos.
		/// </summary>
		/// <param name="sValue"></param>
		 internal    void WriteEntry(String sValue){
			// A null entry is written as the separator alone, with no bytes before it.
			if(sValue == null){
				this.memoryStream.Write(fEntrySeparator, 0, fEntrySeparator.Length);
				return;
			}
			
			// An empty string is written as the empty marker followed by the separator, so it
			// stays distinct from a null entry.
			if(sValue.Length == 0){
				this.memoryStream.Write(fEmptyEntryMarker, 0, fEmptyEntryMarker.Length);
				this.memoryStream.Write(fEntrySeparator, 0, fEntrySeparator.Length);
				return;
			}
			
			// Text equal to the empty marker is swapped for a resource string before encoding, so
			// it is never written as the marker bytes.
			if(sValue.Length == NumericConstants.GetInt(25384)){
				if(sValue == "#cs_sign_key#"){
					sValue = ResourceKeys.GetString(38527);
				}
			}
			
			sValue = NameNormalizer.Normalize(sValue);
			int iSize = Encoding.UTF8.GetByteCount(sValue);
			// The buffer grows to the larger of the needed size and its current length times a
			// lookup factor, so a run of long entries does not reallocate on every call.
			if(iSize > this.encodingBuffer.Length){
				this.encodingBuffer = new byte[Math.Max(iSize, this.encodingBuffer.Length * NumericConstants.GetInt(25388))];
			}
			int iBytesCount = Encoding.UTF8.GetBytes(sValue, 0, sValue.Length, this.encodingBuffer, 0);
			this.memoryStream.Write(this.encodingBuffer, 0, iBytesCount);
			this.memoryStream.Write(fEntrySeparator, 0, fEntrySeparator.Length);
		}
		
		
		/// <summary>
		/// Obtiene el buffer acumulado.
		/// </summary>
		/// <returns></returns>
		 internal    byte[] GetBytes(){
			// The first non-empty snapshot is kept, so every WriteEntry call must come before
			// GetBytes. Later writes do not reach the returned array.
			if(this.cachedBytes != null){
				return this.cachedBytes;
			}
			// When nothing has been written, nothing is cached and ByteBuffer.Content is returned
			// instead.
			if(this.memoryStream.Length==0){
				return ByteBuffer.Content;
			}
			this.cachedBytes = this.memoryStream.ToArray();
			return this.cachedBytes;
		}
		
		
		/// <summary>
		/// Establece el buffer acumulado.
		/// </summary>
		 internal    void SetBytes(byte[] buffer){
			// The snapshot is replaced directly, and GetBytes then returns this array whatever the
			// stream holds. Passing null makes GetBytes build the array from the stream again.
			this.cachedBytes = buffer;
		}
	
		
	}
}
