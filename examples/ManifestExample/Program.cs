using Google.Protobuf;
using Tv.Twitch.Fuel.Sds;

// Builds a small manifest, writes it to the path given as the first argument, reads it back
// and prints it as JSON.
if (args.Length != 1) {
  System.Console.Error.WriteLine("usage: ManifestExample <output path>");
  return 1;
}

var package = new Package { Name = "example" };
package.Dirs.Add(new Dir { Path = "docs", Mode = 493 });
package.Files.Add(new File { Path = "docs/readme.txt", Mode = 420, Size = 12, Created = "2026-12-13" });
package.Files.Add(new File {
  Path = "tool.bin", Mode = 493, Size = 4096,
  Hash = new Hash { Algorithm = HashAlgorithm.Sha256, Value = ByteString.CopyFrom(System.Security.Cryptography.SHA256.HashData(new byte[4096])) },
});
var manifest = new Manifest();
manifest.Packages.Add(package);

System.IO.File.WriteAllBytes(args[0], manifest.ToByteArray());
Manifest read;
using (var input = System.IO.File.OpenRead(args[0])) {
  read = Manifest.Parser.ParseFrom(input);
}
System.Console.WriteLine(read);
return read.Equals(manifest) ? 0 : 1;
