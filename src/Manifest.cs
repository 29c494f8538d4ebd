/*
 * Defines protobuf message classes for a manifest made of packages, each listing file and
 * directory entries, plus a header holding compression, hash and signature settings, along with
 * the reflection descriptor they all share. ManifestReflection builds one file descriptor from an
 * embedded serialized form in its static constructor, and each message's static Descriptor picks
 * its entry from it by position. Every message class follows the same cycle: its parser creates an
 * empty instance, MergeFrom(CodedInputStream) fills it tag by tag, and CalculateSize and WriteTo
 * emit only fields that differ from their defaults. Clone, Equals and GetHashCode work over the
 * same fields. Manifest nests Package, which nests File and Dir, while File and ManifestHeader
 * hold Hash and the other settings messages as optional sub-messages.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace Tv.Twitch.Fuel.Sds {
  /// <summary>
  /// Holds the one file descriptor that every message class below reads its Descriptor from.
  /// Reading Descriptor through this class triggers the static constructor first, so callers never
  /// see the field unset.
  /// </summary>
  public static class ManifestReflection {
    #region Descriptor
    /// <summary>
    /// Assigned once in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs before the first use of Descriptor. If Convert.FromBase64String or descriptor building
    /// throws here, the failure surfaces as a TypeInitializationException on every later access.
    /// </summary>
    static ManifestReflection() {
      // The serialized descriptor is stored as base64 text and decoded to bytes before parsing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5tYW5pZmVzdC5wcm90bxISdHYudHdpdGNoLmZ1ZWwuc2RzIksKBEhhc2gS" +
          "NAoJYWxnb3JpdGhtGAEgASgOMiEudHYudHdpdGNoLmZ1ZWwuc2RzLkhhc2hB" +
          "bGdvcml0aG0SDQoFdmFsdWUYAiABKAwiUgoTQ29tcHJlc3Npb25TZXR0aW5n" +
          "cxI7CglhbGdvcml0aG0YASABKA4yKC50di50d2l0Y2guZnVlbC5zZHMuQ29t" +
          "cHJlc3Npb25BbGdvcml0aG0iVQoJU2lnbmF0dXJlEjkKCWFsZ29yaXRobRgB" +
          "IAEoDjImLnR2LnR3aXRjaC5mdWVsLnNkcy5TaWduYXR1cmVBbGdvcml0aG0S" +
          "DQoFdmFsdWUYAiABKAwiqAEKDk1hbmlmZXN0SGVhZGVyEjwKC2NvbXByZXNz" +
          "aW9uGAEgASgLMicudHYudHdpdGNoLmZ1ZWwuc2RzLkNvbXByZXNzaW9uU2V0" +
          "dGluZ3MSJgoEaGFzaBgCIAEoCzIYLnR2LnR3aXRjaC5mdWVsLnNkcy5IYXNo" +
          "EjAKCXNpZ25hdHVyZRgDIAEoCzIdLnR2LnR3aXRjaC5mdWVsLnNkcy5TaWdu" +
          "YXR1cmUiOQoITWFuaWZlc3QSLQoIcGFja2FnZXMYASADKAsyGy50di50d2l0" +
          "Y2guZnVlbC5zZHMuUGFja2FnZSJnCgdQYWNrYWdlEgwKBG5hbWUYASABKAkS" +
          "JwoFZmlsZXMYAiADKAsyGC50di50d2l0Y2guZnVlbC5zZHMuRmlsZRIlCgRk" +
          "aXJzGAMgAygLMhcudHYudHdpdGNoLmZ1ZWwuc2RzLkRpciIhCgNEaXISDAoE" +
          "cGF0aBgBIAEoCRIMCgRtb2RlGAIgASgNIokBCgRGaWxlEgwKBHBhdGgYASAB" +
          "KAkSDAoEbW9kZRgCIAEoDRIMCgRzaXplGAMgASgDEg8KB2NyZWF0ZWQYBCAB" +
          "KAkSJgoEaGFzaBgFIAEoCzIYLnR2LnR3aXRjaC5mdWVsLnNkcy5IYXNoEg4K" +
          "BmhpZGRlbhgGIAEoCBIOCgZzeXN0ZW0YByABKAgqKQoNSGFzaEFsZ29yaXRo" +
          "bRIKCgZTSEEyNTYQABIMCghTSEFLRTEyOBABKioKFENvbXByZXNzaW9uQWxn" +
          "b3JpdGhtEggKBE5PTkUQABIICgRMWk1BEAEqJwoSU2lnbmF0dXJlQWxnb3Jp" +
          "dGhtEhEKDVNIQTI1NndpdGhSU0EQAGIGcHJvdG8z");
      // The empty array means this descriptor depends on no other descriptor files. The three enum
      // types are listed first, then one entry per message with its parser and C# property names,
      // used by reflection and JSON formatting. Each message's Descriptor getter uses
      // MessageTypes[i], and i must equal that message's position in this list, so entries must
      // not be reordered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Tv.Twitch.Fuel.Sds.HashAlgorithm), typeof(global::Tv.Twitch.Fuel.Sds.CompressionAlgorithm), typeof(global::Tv.Twitch.Fuel.Sds.SignatureAlgorithm), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.Hash), global::Tv.Twitch.Fuel.Sds.Hash.Parser, new[]{ "Algorithm", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.CompressionSettings), global::Tv.Twitch.Fuel.Sds.CompressionSettings.Parser, new[]{ "Algorithm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.Signature), global::Tv.Twitch.Fuel.Sds.Signature.Parser, new[]{ "Algorithm", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.ManifestHeader), global::Tv.Twitch.Fuel.Sds.ManifestHeader.Parser, new[]{ "Compression", "Hash", "Signature" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.Manifest), global::Tv.Twitch.Fuel.Sds.Manifest.Parser, new[]{ "Packages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.Package), global::Tv.Twitch.Fuel.Sds.Package.Parser, new[]{ "Name", "Files", "Dirs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.Dir), global::Tv.Twitch.Fuel.Sds.Dir.Parser, new[]{ "Path", "Mode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tv.Twitch.Fuel.Sds.File), global::Tv.Twitch.Fuel.Sds.File.Parser, new[]{ "Path", "Mode", "Size", "Created", "Hash", "Hidden", "System" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Enums
  /// <summary>
  /// How a Hash value was computed. SHA256 is 0, the default, and is not written.
  /// </summary>
  public enum HashAlgorithm {
    /// <summary>
    /// OriginalName keeps the schema spelling for reflection and JSON, while the C# member uses
    /// PascalCase.
    /// </summary>
    [pbr::OriginalName("SHA256")] Sha256 = 0,
    /// <summary>
    /// Any nonzero algorithm is written to the wire, because only 0 is treated as the default.
    /// </summary>
    [pbr::OriginalName("SHAKE128")] Shake128 = 1,
  }

  /// <summary>
  /// How the manifest body is compressed. NONE is 0, the default.
  /// </summary>
  public enum CompressionAlgorithm {
    /// <summary>
    /// Because None is 0, a CompressionSettings left at its default serializes to zero bytes.
    /// </summary>
    [pbr::OriginalName("NONE")] None = 0,
    /// <summary>
    /// The only compression value that takes space on the wire: tag plus one varint byte.
    /// </summary>
    [pbr::OriginalName("LZMA")] Lzma = 1,
  }

  /// <summary>
  /// How a Signature value was made. The only value is 0, so it is never written.
  /// </summary>
  public enum SignatureAlgorithm {
    /// <summary>
    /// A wire value other than 0 still reaches this enum type through an unchecked cast in
    /// Signature.MergeFrom.
    /// </summary>
    [pbr::OriginalName("SHA256withRSA")] Sha256WithRsa = 0,
  }

  #endregion

  #region Messages
  /// <summary>
  /// Pairs a HashAlgorithm with raw digest bytes. With both fields at their defaults it serializes
  /// to nothing, so a present but empty Hash inside File still costs two bytes: tag 42 and a zero
  /// length.
  /// </summary>
  public sealed class Hash : pb::IMessage<Hash> {
    /// <summary>
    /// The parser calls this factory for a fresh Hash and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Hash> _parser = new pb::MessageParser<Hash>(() => new Hash());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Hash> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Hash's position as the first message in the type-info list in
      // ManifestReflection.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Hash() {
    }

    /// <summary>
    /// Copies both fields directly. ByteString is immutable, so sharing the reference leaves the
    /// two instances independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Hash(Hash other) : this() {
      algorithm_ = other.algorithm_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Hash Clone() {
      // Returns an independent copy built by the copy constructor.
      return new Hash(this);
    }

    /// <summary>Field number for the "algorithm" field.</summary>
    public const int AlgorithmFieldNumber = 1;
    /// <summary>
    /// Starts at 0, Sha256, which WriteTo treats as absent.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.HashAlgorithm algorithm_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.HashAlgorithm Algorithm {
      get { return algorithm_; }
      set {
        algorithm_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, and the setter rejects null, so Value.Length is
    /// always safe to read in the size and write methods.
    /// </summary>
    private pb::ByteString value_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString Value {
      get { return value_; }
      set {
        // Throws ArgumentNullException for null. To clear the digest, assign ByteString.Empty.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed Equals then returns false.
      return Equals(other as Hash);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Hash other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum values compare by number, so an unknown number read from input compares like any
      // other value.
      if (Algorithm != other.Algorithm) return false;
      // ByteString's == operator compares byte content, not references.
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields. A default Hash hashes to 1, consistent
      // with Equals treating all default instances as equal.
      int hash = 1;
      if (Algorithm != 0) hash ^= Algorithm.GetHashCode();
      // Empty digests are skipped, so an empty Value and a never-set Value hash alike.
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order. Tag 8 is field 1 shifted left three bits with wire type
    /// 0 (varint). Tag 18 is field 2 with wire type 2 (length-delimited).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Algorithm != 0) {
        // WriteRawTag emits the precomputed tag byte directly instead of encoding a field number.
        output.WriteRawTag(8);
        output.WriteEnum((int) Algorithm);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(18);
        // WriteBytes writes a varint length prefix and then the raw bytes.
        output.WriteBytes(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Algorithm != 0) {
        // The leading 1 is the tag byte. Every tag in this class is below 128, so it encodes in a
        // single varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Algorithm);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Hash other) {
      if (other == null) {
        return;
      }
      if (other.Algorithm != 0) {
        Algorithm = other.Algorithm;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing the message back out drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            // The cast does not check the number against the enum's members, so any value read
            // from input is kept as is.
            algorithm_ = (global::Tv.Twitch.Fuel.Sds.HashAlgorithm) input.ReadEnum();
            break;
          }
          case 18: {
            // Goes through the setter. ReadBytes never returns null, so the null check always
            // passes here.
            Value = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a CompressionAlgorithm. At its default, None, it serializes to zero bytes.
  /// </summary>
  public sealed class CompressionSettings : pb::IMessage<CompressionSettings> {
    /// <summary>
    /// The parser creates instances through this factory before filling them from input.
    /// </summary>
    private static readonly pb::MessageParser<CompressionSettings> _parser = new pb::MessageParser<CompressionSettings>(() => new CompressionSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CompressionSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches CompressionSettings' second place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CompressionSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CompressionSettings(CompressionSettings other) : this() {
      // The single enum field is a value type, so the copy is fully independent.
      algorithm_ = other.algorithm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CompressionSettings Clone() {
      return new CompressionSettings(this);
    }

    /// <summary>Field number for the "algorithm" field.</summary>
    public const int AlgorithmFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, None, which is never written.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.CompressionAlgorithm algorithm_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.CompressionAlgorithm Algorithm {
      get { return algorithm_; }
      set {
        algorithm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Non-CompressionSettings arguments become null and compare unequal.
      return Equals(other as CompressionSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CompressionSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their algorithm numbers match.
      if (Algorithm != other.Algorithm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A None instance hashes to 1, matching any other default instance.
      if (Algorithm != 0) hash ^= Algorithm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. The field is skipped entirely at None.
      if (Algorithm != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Algorithm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Algorithm != 0) {
        // Example: Lzma gives 1 tag byte + 1 value byte = 2, and None gives 0.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Algorithm);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CompressionSettings other) {
      // A null argument is ignored.
      if (other == null) {
        return;
      }
      // Merging None over Lzma leaves Lzma in place, because a zero algorithm is never copied.
      if (other.Algorithm != 0) {
        Algorithm = other.Algorithm;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops at end of input or at the end of this nested message's length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped unknown fields are not kept for later writing.
            input.SkipLastField();
            break;
          case 8: {
            // Unchecked cast: a number outside the enum is stored and will be written back if
            // nonzero.
            algorithm_ = (global::Tv.Twitch.Fuel.Sds.CompressionAlgorithm) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a SignatureAlgorithm with the raw signature bytes. It has the same shape and wire layout
  /// as Hash, with a different enum.
  /// </summary>
  public sealed class Signature : pb::IMessage<Signature> {
    /// <summary>
    /// The parser creates each Signature through this factory and then fills it from input.
    /// </summary>
    private static readonly pb::MessageParser<Signature> _parser = new pb::MessageParser<Signature>(() => new Signature());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Signature> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches Signature's third place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Signature() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Signature(Signature other) : this() {
      // Copies the enum and the immutable ByteString reference, so the copies evolve
      // independently.
      algorithm_ = other.algorithm_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Signature Clone() {
      return new Signature(this);
    }

    /// <summary>Field number for the "algorithm" field.</summary>
    public const int AlgorithmFieldNumber = 1;
    /// <summary>
    /// The enum's only member is 0, so Algorithm is written only if a number other than 0 was
    /// assigned or read from input.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.SignatureAlgorithm algorithm_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.SignatureAlgorithm Algorithm {
      get { return algorithm_; }
      set {
        algorithm_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Never null. It starts empty, and the setter rejects null.
    /// </summary>
    private pb::ByteString value_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString Value {
      get { return value_; }
      set {
        // Throws ArgumentNullException for null. Use ByteString.Empty for an absent signature.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Mismatched types cast to null and compare unequal.
      return Equals(other as Signature);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Signature other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Algorithm != other.Algorithm) return false;
      // Compares signature bytes by content through ByteString's == operator.
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields add nothing, so a default Signature hashes to 1.
      if (Algorithm != 0) hash ^= Algorithm.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint and tag 18 is field 2 length-delimited, the same layout as
      // Hash.
      if (Algorithm != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Algorithm);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Algorithm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Algorithm);
      }
      // Example: a 256-byte Value needs a two-byte length varint, giving 1 + (2 + 256) = 259.
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Signature other) {
      // A null argument is ignored.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a signature already present.
      if (other.Algorithm != 0) {
        Algorithm = other.Algorithm;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0 at the end of input or of the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast without range checking, as in Hash.
            algorithm_ = (global::Tv.Twitch.Fuel.Sds.SignatureAlgorithm) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence replaces the earlier bytes.
            Value = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Groups three optional sub-messages. Unlike scalar fields, each one tracks presence through
  /// null, so a present but default sub-message is still written as a tag with a zero length.
  /// </summary>
  public sealed class ManifestHeader : pb::IMessage<ManifestHeader> {
    /// <summary>
    /// The parser creates an empty header through this factory before reading into it.
    /// </summary>
    private static readonly pb::MessageParser<ManifestHeader> _parser = new pb::MessageParser<ManifestHeader>(() => new ManifestHeader());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ManifestHeader> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 matches ManifestHeader's fourth place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManifestHeader() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManifestHeader(ManifestHeader other) : this() {
      // Each present sub-message is cloned, so editing the copy's children leaves the original's
      // untouched. Absent ones stay null.
      Compression = other.compression_ != null ? other.Compression.Clone() : null;
      Hash = other.hash_ != null ? other.Hash.Clone() : null;
      Signature = other.signature_ != null ? other.Signature.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManifestHeader Clone() {
      return new ManifestHeader(this);
    }

    /// <summary>Field number for the "compression" field.</summary>
    public const int CompressionFieldNumber = 1;
    /// <summary>
    /// Null means the compression field is absent. Reading code must check before dereferencing.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.CompressionSettings compression_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.CompressionSettings Compression {
      get { return compression_; }
      set {
        // Accepts null, which removes the field from the output.
        compression_ = value;
      }
    }

    /// <summary>Field number for the "hash" field.</summary>
    public const int HashFieldNumber = 2;
    /// <summary>
    /// Null means the header carries no hash.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.Hash hash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.Hash Hash {
      get { return hash_; }
      set {
        hash_ = value;
      }
    }

    /// <summary>Field number for the "signature" field.</summary>
    public const int SignatureFieldNumber = 3;
    /// <summary>
    /// Null means the header carries no signature.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.Signature signature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.Signature Signature {
      get { return signature_; }
      set {
        signature_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Non-header arguments compare unequal through the null produced by the as-cast.
      return Equals(other as ManifestHeader);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ManifestHeader other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, then falls back to the
      // sub-message's own Equals.
      if (!object.Equals(Compression, other.Compression)) return false;
      if (!object.Equals(Hash, other.Hash)) return false;
      if (!object.Equals(Signature, other.Signature)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Reads the backing fields so absent sub-messages add nothing. An empty header hashes to 1.
      if (compression_ != null) hash ^= Compression.GetHashCode();
      if (hash_ != null) hash ^= Hash.GetHashCode();
      if (signature_ != null) hash ^= Signature.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (compression_ != null) {
        // Tags 10, 18 and 26 are fields 1 to 3 with wire type 2. WriteMessage writes the
        // sub-message's CalculateSize as a length prefix, followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Compression);
      }
      if (hash_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Hash);
      }
      if (signature_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Signature);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (compression_ != null) {
        // Example: Compression set to Lzma has an inner size of 2, giving 1 + (1 + 2) = 4. Set but
        // left at None, it gives 1 + (1 + 0) = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Compression);
      }
      if (hash_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hash);
      }
      if (signature_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Signature);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ManifestHeader other) {
      if (other == null) {
        return;
      }
      if (other.compression_ != null) {
        if (compression_ == null) {
          // Created lazily so the following MergeFrom has a target.
          compression_ = new global::Tv.Twitch.Fuel.Sds.CompressionSettings();
        }
        Compression.MergeFrom(other.Compression);
      }
      if (other.hash_ != null) {
        if (hash_ == null) {
          hash_ = new global::Tv.Twitch.Fuel.Sds.Hash();
        }
        Hash.MergeFrom(other.Hash);
      }
      if (other.signature_ != null) {
        if (signature_ == null) {
          signature_ = new global::Tv.Twitch.Fuel.Sds.Signature();
        }
        Signature.MergeFrom(other.Signature);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            // If the field appears more than once, later occurrences merge into the existing
            // instance instead of replacing it.
            if (compression_ == null) {
              compression_ = new global::Tv.Twitch.Fuel.Sds.CompressionSettings();
            }
            // ReadMessage reads the length prefix and limits parsing of compression_ to that many
            // bytes.
            input.ReadMessage(compression_);
            break;
          }
          case 18: {
            if (hash_ == null) {
              hash_ = new global::Tv.Twitch.Fuel.Sds.Hash();
            }
            // Same merge-on-repeat behaviour as the compression case, for the hash.
            input.ReadMessage(hash_);
            break;
          }
          case 26: {
            if (signature_ == null) {
              signature_ = new global::Tv.Twitch.Fuel.Sds.Signature();
            }
            // Same merge-on-repeat behaviour, for the signature.
            input.ReadMessage(signature_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The top-level list of packages. It has only one repeated field, so an empty manifest
  /// serializes to zero bytes.
  /// </summary>
  public sealed class Manifest : pb::IMessage<Manifest> {
    /// <summary>
    /// Parser.ParseFrom creates an empty Manifest with this factory and then fills it from input.
    /// </summary>
    private static readonly pb::MessageParser<Manifest> _parser = new pb::MessageParser<Manifest>(() => new Manifest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Manifest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 matches Manifest's fifth place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Manifest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Manifest(Manifest other) : this() {
      // Clones the list, so adding to or removing from the copy's Packages leaves the original's
      // list unchanged.
      packages_ = other.packages_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Manifest Clone() {
      return new Manifest(this);
    }

    /// <summary>Field number for the "packages" field.</summary>
    public const int PackagesFieldNumber = 1;
    /// <summary>
    /// Writes each element under tag 10 (field 1, length-delimited) and reads elements with
    /// Package.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tv.Twitch.Fuel.Sds.Package> _repeated_packages_codec
        = pb::FieldCodec.ForMessage(10, global::Tv.Twitch.Fuel.Sds.Package.Parser);
    /// <summary>
    /// Readonly and never null. There is no setter, so callers change the contents through the
    /// Packages property.
    /// </summary>
    private readonly pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Package> packages_ = new pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Package>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Package> Packages {
      get { return packages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Manifest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Manifest other) {
      // Null arguments compare unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same packages in a
      // different order are unequal.
      if(!packages_.Equals(other.packages_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XORed in unconditionally. An empty list still contributes its own hash.
      hash ^= packages_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each package is written as its own tag 10, length and body. An empty list writes nothing.
      packages_.WriteTo(output, _repeated_packages_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Example: two packages whose bodies are 5 bytes each give 2 × (1 + 1 + 5) = 14.
      size += packages_.CalculateSize(_repeated_packages_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Manifest other) {
      // A null argument is ignored.
      if (other == null) {
        return;
      }
      // Appends other's packages after the existing ones without deduplication, so merging the
      // same manifest twice doubles the list.
      packages_.Add(other.packages_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            // Appends the package at this tag and any that immediately follow with the same tag.
            // Elements read in separate runs are still appended in stream order.
            packages_.AddEntriesFrom(input, _repeated_packages_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Package : pb::IMessage<Package> {
    /// <summary>
    /// A named group of files and directories. Its parser creates instances through this factory
    /// before reading into them.
    /// </summary>
    private static readonly pb::MessageParser<Package> _parser = new pb::MessageParser<Package>(() => new Package());
    public static pb::MessageParser<Package> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 matches Package's sixth place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Package() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Package(Package other) : this() {
      // Strings are immutable, so sharing name_ is enough. The two lists are cloned so the copy's
      // lists are separate objects.
      name_ = other.name_;
      files_ = other.files_.Clone();
      dirs_ = other.dirs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Package Clone() {
      return new Package(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, which WriteTo treats as absent.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null. Use an empty string for no name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "files" field.</summary>
    public const int FilesFieldNumber = 2;
    /// <summary>
    /// Files go under tag 18, field 2 length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tv.Twitch.Fuel.Sds.File> _repeated_files_codec
        = pb::FieldCodec.ForMessage(18, global::Tv.Twitch.Fuel.Sds.File.Parser);
    private readonly pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.File> files_ = new pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.File>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.File> Files {
      get { return files_; }
    }

    /// <summary>Field number for the "dirs" field.</summary>
    public const int DirsFieldNumber = 3;
    /// <summary>
    /// Directories go under tag 26, field 3 length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tv.Twitch.Fuel.Sds.Dir> _repeated_dirs_codec
        = pb::FieldCodec.ForMessage(26, global::Tv.Twitch.Fuel.Sds.Dir.Parser);
    private readonly pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Dir> dirs_ = new pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Dir>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Tv.Twitch.Fuel.Sds.Dir> Dirs {
      get { return dirs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Package);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Package other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string inequality is ordinal and case-sensitive.
      if (Name != other.Name) return false;
      // Order-sensitive element comparison of the file lists, then of the directory lists.
      if(!files_.Equals(other.files_)) return false;
      if(!dirs_.Equals(other.dirs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty name is skipped, while both lists always contribute their hashes.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= files_.GetHashCode();
      hash ^= dirs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the name, then all files, then all directories. Readers accept the fields in any
      // order.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      files_.WriteTo(output, _repeated_files_codec);
      dirs_.WriteTo(output, _repeated_dirs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // Example: Name "core" gives 1 tag + 1 length + 4 UTF-8 bytes = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += files_.CalculateSize(_repeated_files_codec);
      size += dirs_.CalculateSize(_repeated_dirs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Package other) {
      if (other == null) {
        return;
      }
      // A non-empty name overwrites, and an empty one leaves the current name in place.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Both lists are appended to, not replaced, so merging can only add entries.
      files_.Add(other.files_);
      dirs_.Add(other.dirs_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A later name field replaces an earlier one.
            Name = input.ReadString();
            break;
          }
          case 18: {
            // Files accumulate across every tag 18 occurrence in stream order.
            files_.AddEntriesFrom(input, _repeated_files_codec);
            break;
          }
          case 26: {
            // Directories accumulate the same way under tag 26.
            dirs_.AddEntriesFrom(input, _repeated_dirs_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Dir : pb::IMessage<Dir> {
    /// <summary>
    /// A directory entry with a path and a numeric mode. Its parser creates instances through this
    /// factory.
    /// </summary>
    private static readonly pb::MessageParser<Dir> _parser = new pb::MessageParser<Dir>(() => new Dir());
    public static pb::MessageParser<Dir> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 matches Dir's seventh place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Dir() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Dir(Dir other) : this() {
      // Both fields are immutable values, so the copy is independent.
      path_ = other.path_;
      mode_ = other.mode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Dir Clone() {
      return new Dir(this);
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 1;
    /// <summary>
    /// Never null. It starts empty, and the setter rejects null.
    /// </summary>
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Path {
      get { return path_; }
      set {
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 2;
    /// <summary>
    /// 0 is the default and is omitted from the output. This class does not interpret the bits.
    /// </summary>
    private uint mode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast maps non-Dir arguments to null, which then compares unequal.
      return Equals(other as Dir);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Dir other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Path is compared ordinally, then Mode by value.
      if (Path != other.Path) return false;
      if (Mode != other.Mode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty path and a zero mode add nothing, so a default Dir hashes to 1.
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 length-delimited. Tag 16 is field 2 as a varint.
      if (Path.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Path);
      }
      if (Mode != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Mode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Path.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (Mode != 0) {
        // Example: Mode 5 gives 1 + 1 = 2, and Mode 300 needs two varint bytes, giving 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Dir other) {
      if (other == null) {
        return;
      }
      // Only a non-empty path and a nonzero mode overwrite, so merging cannot clear either field.
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      if (other.Mode != 0) {
        Mode = other.Mode;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. A repeated field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped unknown fields are not stored.
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the null-checking setter with the decoded string.
            Path = input.ReadString();
            break;
          }
          case 16: {
            // Uses the same unsigned varint encoding that WriteTo writes.
            Mode = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class File : pb::IMessage<File> {
    /// <summary>
    /// A file entry with path, mode, size, creation text, optional hash and two flags. Its parser
    /// creates instances through this factory.
    /// </summary>
    private static readonly pb::MessageParser<File> _parser = new pb::MessageParser<File>(() => new File());
    public static pb::MessageParser<File> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 matches File's last place in the type-info list.
      get { return global::Tv.Twitch.Fuel.Sds.ManifestReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public File() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public File(File other) : this() {
      path_ = other.path_;
      mode_ = other.mode_;
      size_ = other.size_;
      created_ = other.created_;
      // The hash sub-message is cloned so the copy does not share a mutable Hash. A null hash
      // stays null.
      Hash = other.hash_ != null ? other.Hash.Clone() : null;
      hidden_ = other.hidden_;
      system_ = other.system_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public File Clone() {
      return new File(this);
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 1;
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Path {
      get { return path_; }
      set {
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 2;
    /// <summary>
    /// 0 is the default and is omitted when written.
    /// </summary>
    private uint mode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 3;
    /// <summary>
    /// Signed 64-bit. A negative size encodes as a ten-byte varint, while 0 is omitted.
    /// </summary>
    private long size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "created" field.</summary>
    public const int CreatedFieldNumber = 4;
    /// <summary>
    /// Kept as free text. This class checks only for null, not for any format.
    /// </summary>
    private string created_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Created {
      get { return created_; }
      set {
        created_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hash" field.</summary>
    public const int HashFieldNumber = 5;
    /// <summary>
    /// Null means no hash. A present Hash is written even when all its fields are at their
    /// defaults.
    /// </summary>
    private global::Tv.Twitch.Fuel.Sds.Hash hash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Tv.Twitch.Fuel.Sds.Hash Hash {
      get { return hash_; }
      set {
        hash_ = value;
      }
    }

    /// <summary>Field number for the "hidden" field.</summary>
    public const int HiddenFieldNumber = 6;
    /// <summary>
    /// Written only when true, so false and absent cannot be told apart.
    /// </summary>
    private bool hidden_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Hidden {
      get { return hidden_; }
      set {
        hidden_ = value;
      }
    }

    /// <summary>Field number for the "system" field.</summary>
    public const int SystemFieldNumber = 7;
    /// <summary>
    /// Inside File, the name System refers to this property, which is why references to the
    /// namespace in this class go through global::System.
    /// </summary>
    private bool system_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool System {
      get { return system_; }
      set {
        system_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Non-File arguments compare unequal through the null produced by the as-cast.
      return Equals(other as File);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(File other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Path != other.Path) return false;
      if (Mode != other.Mode) return false;
      if (Size != other.Size) return false;
      if (Created != other.Created) return false;
      // object.Equals handles a null hash on either side before comparing contents.
      if (!object.Equals(Hash, other.Hash)) return false;
      if (Hidden != other.Hidden) return false;
      if (System != other.System) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes only when it is non-default, so a default File hashes to 1.
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Size != 0L) hash ^= Size.GetHashCode();
      if (Created.Length != 0) hash ^= Created.GetHashCode();
      if (hash_ != null) hash ^= Hash.GetHashCode();
      if (Hidden != false) hash ^= Hidden.GetHashCode();
      if (System != false) hash ^= System.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order with tags 10, 16, 24, 34, 42, 48 and 56, each equal to
      // the field number shifted left three bits plus the wire type.
      if (Path.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Path);
      }
      if (Mode != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Mode);
      }
      if (Size != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Size);
      }
      if (Created.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Created);
      }
      if (hash_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Hash);
      }
      if (Hidden != false) {
        output.WriteRawTag(48);
        output.WriteBool(Hidden);
      }
      if (System != false) {
        output.WriteRawTag(56);
        output.WriteBool(System);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Path.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (Mode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mode);
      }
      if (Size != 0L) {
        // Example: Size 300 takes two varint bytes, giving 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Size);
      }
      if (Created.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Created);
      }
      if (hash_ != null) {
        // The message size includes the nested length prefix. An empty Hash gives 1 + (1 + 0) = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hash);
      }
      if (Hidden != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (System != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(File other) {
      if (other == null) {
        return;
      }
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      if (other.Mode != 0) {
        Mode = other.Mode;
      }
      if (other.Size != 0L) {
        Size = other.Size;
      }
      if (other.Created.Length != 0) {
        Created = other.Created;
      }
      if (other.hash_ != null) {
        if (hash_ == null) {
          // Created on demand so the following MergeFrom has a target.
          hash_ = new global::Tv.Twitch.Fuel.Sds.Hash();
        }
        Hash.MergeFrom(other.Hash);
      }
      if (other.Hidden != false) {
        Hidden = other.Hidden;
      }
      if (other.System != false) {
        System = other.System;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            Path = input.ReadString();
            break;
          }
          case 16: {
            Mode = input.ReadUInt32();
            break;
          }
          case 24: {
            // ReadInt64 reverses the varint encoding, including the ten-byte form used for
            // negative numbers.
            Size = input.ReadInt64();
            break;
          }
          case 34: {
            Created = input.ReadString();
            break;
          }
          // A repeated hash field merges into the existing Hash instead of replacing it.
          case 42: {
            if (hash_ == null) {
              hash_ = new global::Tv.Twitch.Fuel.Sds.Hash();
            }
            input.ReadMessage(hash_);
            break;
          }
          case 48: {
            // Any nonzero varint is read as true.
            Hidden = input.ReadBool();
            break;
          }
          case 56: {
            System = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
