/*
 * Checks that the manifest protobuf messages keep their content through the binary wire format and
 * the JSON text form, and that cloning, equality, hash codes and merging work field by field.
 * Sample and Header build a fresh object graph on each call. Tests can therefore change one copy
 * and compare it against a new build of the same values. Each test stands alone and shares no
 * state.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace Tv.Twitch.Fuel.Sds.Tests {
  public class ManifestTests {
    /// <summary>
    /// The second package leaves Mode, Hash, Created, Hidden and System at their defaults, and its
    /// size 1L &lt;&lt; 40 (1099511627776) needs more than 32 bits, so the round trip also covers
    /// 64-bit sizes.
    /// </summary>
    static Manifest Sample() {
      var first = new Package { Name = "game" };
      first.Dirs.Add(new Dir { Path = "bin", Mode = 493 });
      first.Files.Add(new File {
        Path = "bin/game.exe", Mode = 420, Size = 300, Created = "2026-12-13T10:00:00Z",
        Hash = new Hash { Algorithm = HashAlgorithm.Shake128, Value = ByteString.CopyFrom(1, 2, 3) },
        Hidden = true, System = true,
      });
      var second = new Package { Name = "data" };
      second.Dirs.Add(new Dir { Path = "assets" });
      second.Files.Add(new File { Path = "assets/a.pak", Size = 1L << 40 });
      var manifest = new Manifest();
      manifest.Packages.Add(new[] { first, second });
      return manifest;
    }

    /// <summary>
    /// All three sub-messages are set so that equality after decoding covers the presence of each
    /// one.
    /// </summary>
    static ManifestHeader Header() {
      return new ManifestHeader {
        Compression = new CompressionSettings { Algorithm = CompressionAlgorithm.Lzma },
        Hash = new Hash { Algorithm = HashAlgorithm.Sha256, Value = ByteString.CopyFrom(9, 8) },
        Signature = new Signature { Algorithm = SignatureAlgorithm.Sha256WithRsa, Value = ByteString.CopyFrom(7) },
      };
    }

    [Fact]
    public void ManifestRoundTripsThroughTheWireFormat() {
      var manifest = Sample();
      var decoded = Manifest.Parser.ParseFrom(manifest.ToByteArray());
      Assert.Equal(manifest, decoded);
      Assert.Equal(1L << 40, decoded.Packages[1].Files[0].Size);
      Assert.True(decoded.Packages[0].Files[0].System);
    }

    [Fact]
    public void HeaderRoundTripsAndKeepsPresenceOfSubMessages() {
      var header = Header();
      Assert.Equal(header, ManifestHeader.Parser.ParseFrom(header.ToByteArray()));

      // An empty Compression is still encoded as a zero-length field, so it decodes as present
      // while the unset Hash and Signature stay null, and the result differs from an empty header.
      var sparse = new ManifestHeader { Compression = new CompressionSettings() };
      var decoded = ManifestHeader.Parser.ParseFrom(sparse.ToByteArray());
      Assert.NotNull(decoded.Compression);
      Assert.Null(decoded.Hash);
      Assert.Null(decoded.Signature);
      Assert.NotEqual(new ManifestHeader(), decoded);
    }

    [Fact]
    public void JsonTextUsesProtoNamesAndParsesBack() {
      var header = Header();
      var json = header.ToString();
      // Enum values appear in the JSON text by their proto names, for example "LZMA", and the
      // JsonParser maps them back through the descriptor.
      Assert.Contains("\"LZMA\"", json);
      Assert.Contains("\"SHAKE128\"", Sample().ToString());
      var parser = JsonParser.Default;
      var descriptor = ManifestReflection.Descriptor;
      Assert.Equal(header, parser.Parse(json, descriptor.FindTypeByName<MessageDescriptor>("ManifestHeader")));
      var manifest = Sample();
      Assert.Equal(manifest, parser.Parse(manifest.ToString(), descriptor.FindTypeByName<MessageDescriptor>("Manifest")));
    }

    [Fact]
    public void CloneIsDeep() {
      var original = Sample();
      var clone = original.Clone();
      // Even the nested hash bytes are changed here, so the original matching a fresh Sample shows
      // that no sub-message or list is shared with the clone.
      clone.Packages[0].Files[0].Hash.Value = ByteString.Empty;
      clone.Packages[0].Files[0].Path = "other";
      clone.Packages[0].Dirs[0].Mode = 0;
      Assert.Equal(Sample(), original);

      var header = Header();
      header.Clone().Hash.Value = ByteString.Empty;
      Assert.Equal(Header(), header);
    }

    [Fact]
    public void EqualityAndHashingFollowContentAndOrder() {
      Assert.Equal(Sample(), Sample());
      Assert.Equal(Sample().GetHashCode(), Sample().GetHashCode());
      Assert.Equal(Header().GetHashCode(), Header().GetHashCode());
      var reordered = Sample();
      // Moving the first package to the end keeps the same contents in a new order, and that alone
      // is enough to break equality.
      reordered.Packages.Add(reordered.Packages[0]);
      reordered.Packages.RemoveAt(0);
      Assert.NotEqual(Sample(), reordered);
      var file = Sample().Packages[0].Files[0];
      file.Hash = null;
      Assert.NotEqual(Sample().Packages[0].Files[0], file);
    }

    [Fact]
    public void MergeTakesNonDefaultFieldsAndAppendsLists() {
      var target = new File { Path = "a", Mode = 420, Hash = new Hash { Value = ByteString.CopyFrom(1) } };
      // Path "" and Mode 0 are defaults in the source and do not overwrite "a" and 420. The Hash
      // sub-message merges field by field, so Value 1 is kept and Algorithm is taken from the
      // source.
      target.MergeFrom(new File { Size = 5, Hash = new Hash { Algorithm = HashAlgorithm.Shake128 } });
      Assert.Equal("a", target.Path);
      Assert.Equal(420u, target.Mode);
      Assert.Equal(5L, target.Size);
      Assert.Equal(new Hash { Algorithm = HashAlgorithm.Shake128, Value = ByteString.CopyFrom(1) }, target.Hash);

      var manifest = Sample();
      // Repeated fields append on merge, so two packages plus two gives four.
      manifest.MergeFrom(Sample());
      Assert.Equal(4, manifest.Packages.Count);
      var package = new Package { Name = "keep" };
      package.MergeFrom(Sample().Packages[0]);
      package.MergeFrom(new Package());
      // The set Name "game" replaces "keep", and merging an empty Package afterwards changes
      // nothing.
      Assert.Equal("game", package.Name);
      Assert.Single(package.Files);

      var header = new ManifestHeader { Hash = new Hash { Value = ByteString.CopyFrom(4) } };
      header.MergeFrom(new ManifestHeader { Compression = new CompressionSettings() });
      Assert.Equal(ByteString.CopyFrom(4), header.Hash.Value);
      Assert.NotNull(header.Compression);
      Assert.Null(header.Signature);
    }

    [Fact]
    public void DecoderSkipsUnknownFieldsAndKeepsUnknownEnumNumbers() {
      // Field 15 (varint 1), then algorithm 7, then value { 0x01 }.
      var hash = Hash.Parser.ParseFrom(new byte[] { 120, 1, 8, 7, 18, 1, 1 });
      Assert.Equal((HashAlgorithm) 7, hash.Algorithm);
      Assert.Equal(ByteString.CopyFrom(1), hash.Value);
      // The expected re-encoding has no leading 120, 1, so the unknown field 15 is not written
      // back, while enum number 7 survives as a raw number.
      Assert.Equal(new byte[] { 8, 7, 18, 1, 1 }, hash.ToByteArray());
    }

    [Fact]
    public void TruncatedInputThrows() {
      var bytes = Sample().ToByteArray();
      // All content sits inside length-prefixed package fields, so cutting three bytes leaves one
      // shorter than its declared length and parsing throws.
      Assert.Throws<InvalidProtocolBufferException>(
          () => Manifest.Parser.ParseFrom(bytes[..^3]));
    }
  }
}
