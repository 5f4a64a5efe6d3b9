// Writes a form's .resx with blank placeholder images (the original art is not part of the sources).
// Build and run under Mono:
//   mcs tools/FormResx.cs -r:System.Windows.Forms -r:System.Drawing -out:/tmp/FormResx.exe
//   mono /tmp/FormResx.exe <out.resx> name=imagestream:WxH:count name=image:WxH name=icon:WxH ...
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows.Forms;

static class FormResx
{
    static void Main(string[] args)
    {
        using (ResXResourceWriter writer = new ResXResourceWriter(args[0]))
        {
            for (int i = 1; i < args.Length; i++)
            {
                string name = args[i].Substring(0, args[i].IndexOf('='));
                string[] spec = args[i].Substring(name.Length + 1).Split(':');
                string[] size = spec[1].Split('x');
                int w = int.Parse(size[0]), h = int.Parse(size[1]);
                switch (spec[0])
                {
                    case "imagestream":
                        writer.AddResource(name, new ImageStream(ImageStreamData(w, h, int.Parse(spec[2]))));
                        break;
                    case "image":
                        writer.AddResource(name, new Bitmap(w, h));
                        break;
                    case "icon":
                        writer.AddResource(name, new Icon(new MemoryStream(BlankIcon(w, h))));
                        break;
                }
            }
        }
    }

    // The "Data" of an ImageListStreamer: "MSFt", then run-length pairs (count, byte) of the
    // image list header, the images side by side four to a row as a .bmp, and their 1-bit mask (all transparent).
    static byte[] ImageStreamData(int w, int h, int count)
    {
        MemoryStream raw = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(raw);
        int rows = (count + 3) / 4;
        bw.Write((short)0x4C49); bw.Write((short)0x101);
        bw.Write((short)count); bw.Write((short)count); bw.Write((short)4);
        bw.Write((short)w); bw.Write((short)h); bw.Write(-1); bw.Write((short)0x1009);
        for (int i = 0; i < 4; i++) bw.Write((short)-1);
        new Bitmap(4 * w, rows * h).Save(raw, ImageFormat.Bmp);
        Bitmap mask = new Bitmap(4 * w, rows * h, PixelFormat.Format1bppIndexed);
        BitmapData bits = mask.LockBits(new Rectangle(0, 0, mask.Width, mask.Height), ImageLockMode.WriteOnly, mask.PixelFormat);
        byte[] ones = new byte[bits.Stride * mask.Height];
        for (int i = 0; i < ones.Length; i++) ones[i] = 0xFF;
        System.Runtime.InteropServices.Marshal.Copy(ones, 0, bits.Scan0, ones.Length);
        mask.UnlockBits(bits);
        mask.Save(raw, ImageFormat.Bmp);
        byte[] data = raw.ToArray();
        MemoryStream rle = new MemoryStream();
        rle.Write(new byte[] { 0x4D, 0x53, 0x46, 0x74 }, 0, 4);
        for (int i = 0; i < data.Length; )
        {
            int n = 1;
            while (n < 255 && i + n < data.Length && data[i + n] == data[i]) n++;
            rle.WriteByte((byte)n);
            rle.WriteByte(data[i]);
            i += n;
        }
        return rle.ToArray();
    }

    // Serializes as an ImageListStreamer holding the given data.
    [Serializable]
    class ImageStream : ISerializable
    {
        byte[] data;
        public ImageStream(byte[] data) { this.data = data; }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.FullTypeName = typeof(ImageListStreamer).FullName;
            info.AssemblyName = typeof(ImageListStreamer).Assembly.FullName;
            info.AddValue("Data", data);
        }
    }

    // A one-image .ico file of fully transparent 32-bit pixels.
    static byte[] BlankIcon(int w, int h)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(ms);
        int mask = ((w + 31) / 32) * 4 * h, size = 40 + w * h * 4 + mask;
        bw.Write((short)0); bw.Write((short)1); bw.Write((short)1);
        bw.Write((byte)w); bw.Write((byte)h); bw.Write((byte)0); bw.Write((byte)0);
        bw.Write((short)1); bw.Write((short)32); bw.Write(size); bw.Write(22);
        bw.Write(40); bw.Write(w); bw.Write(h * 2); bw.Write((short)1); bw.Write((short)32);
        bw.Write(0); bw.Write(w * h * 4 + mask); bw.Write(0); bw.Write(0); bw.Write(0); bw.Write(0);
        bw.Write(new byte[w * h * 4]);
        for (int i = 0; i < mask; i++) bw.Write((byte)0xFF);
        bw.Flush();
        return ms.ToArray();
    }
}
