// Stand-in for the designer images that the first commit lacks: writes the .resx files of 001 and 003 with
// blank (fully transparent) placeholders of the sizes the designer code implies. Run from the repository root:
//   mcs -r:System.Drawing.dll -out:/tmp/MakeResx.exe stubs/resx/MakeResx.cs && mono /tmp/MakeResx.exe
// An image list is written as a serialized ImageListStreamer whose Data is "MSFt" followed by (count, byte)
// run-length pairs of: the image list header, a 24-bit bitmap of the images (4 a row), a 1-bit mask (1 = clear).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

/// <summary>
/// Writes ResX XML files whose entries are blank images. Each key:size entry becomes a fully
/// transparent 32-bit PNG. An ImageStream entry becomes a binary-formatted ImageListStreamer whose
/// data is a run-length-encoded header, a 24-bit bitmap of 0xFF bytes and a 1-bit mask of 0xFF
/// bytes. The $this.Icon entry becomes a two-image .ico. Every payload is written as base64 in
/// lines of 80 characters, and Main names each target file with its keys.
/// </summary>
static class MakeResx
{
    const string S = "001_PMServerAdmin/src/PMServerAdmin/", D = "003_PMDeviceAdmin/src/PMDeviceAdmin/";

    static void Main()
    {
        Write(S + "FrmMainWindow.resx", "radRibbonBar1.StartButtonImage:32 radButtonActionProperties.Image:32 radButtonActionViewQueue.Image:32 "
            + "radButtonActionResetStats.Image:32 radButtonActionRescanReminders.Image:32 radButtonViewRefresh.Image:32 radButtonElement1.Image:32 "
            + "radButtonQARefresh.Image:16 radMenuItemHelp.Image:16 radMenuItemOnlineResources.Image:16 radMenuItemAbout.Image:16 "
            + "imageList1.ImageStream:6 radButtonElement3.Image:32 $this.Icon");
        Write(D + "FrmMainWindow.resx", "radRibbonBar1.StartButtonImage:32 radToggleButtonViewDevice.Image:32 radToggleButtonViewGroup.Image:32 "
            + "radToggleButtonViewServiceProvider.Image:32 radButtonViewDatabaseFieldChooser.Image:32 radButtonViewDatabaseRefresh.Image:32 "
            + "radButtonViewFindForward.Image:16 radButtonViewFindBackward.Image:16 radDropDownButtonEditNew.Image:32 radMenuItemEditNewDevice.Image:16 "
            + "radMenuItemEditNewGroup.Image:16 radMenuItemEditNewServiceProvider.Image:16 radButtonElementEditEdit.Image:32 "
            + "radDropDownButtonEditDelete.Image:32 radButtonConfigurePreferences.Image:32 radButtonConfigurePassword.Image:32 radButtonQANew.Image:16 "
            + "radButtonQADelete.Image:16 radMenuItemHelp.Image:16 radMenuItemOnlineResources.Image:16 radMenuItemAbout.Image:16 "
            + "imageList1.ImageStream:6 radButtonElement7.Image:32 radButtonElement8.Image:32 radButtonElement9.Image:32 radButtonElement10.Image:32 "
            + "radButtonElement11.Image:32 radButtonElement12.Image:32 radButtonElement13.Image:32 radButtonElement23.Image:16 "
            + "radButtonElement24.Image:16 $this.Icon");
        Write(D + "FrmPreferences.resx", "buttonGroupContainerDown.Image:16 buttonGroupContainerUp.Image:16 buttonGroupContainerNew.Image:16 "
            + "buttonGroupContainerDelete.Image:16 buttonDeviceContainerDown.Image:16 buttonDeviceContainerUp.Image:16 "
            + "buttonDeviceContainerNew.Image:16 buttonDeviceContainerDelete.Image:16");
        Write(D + "FrmPowerShellError.resx", "pictureBox1.Image:68x60");
    }

    // Each entry is key:size (a Bitmap, size N or WxH), key:count for an ImageStream (16x16 images), or $this.Icon.
    static void Write(string path, string entries)
    {
        var x = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n");
        x.Append("  <resheader name=\"resmimetype\">\n    <value>text/microsoft-resx</value>\n  </resheader>\n");
        x.Append("  <resheader name=\"version\">\n    <value>2.0</value>\n  </resheader>\n");
        foreach (var rw in new[] { "reader", "writer" })
            x.Append("  <resheader name=\"" + rw + "\">\n    <value>System.Resources.ResX" + (rw == "reader" ? "ResourceReader" : "ResourceWriter")
                + ", System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>\n  </resheader>\n");
        x.Append("  <assembly alias=\"System.Drawing\" name=\"System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a\" />\n");
        foreach (var e in entries.Split(' '))
        {
            string[] kv = e.Split(':');
            string type = " type=\"System.Drawing.Bitmap, System.Drawing\"", mime = "bytearray";
            byte[] data;
            if (kv[0] == "$this.Icon") { type = " type=\"System.Drawing.Icon, System.Drawing\""; data = Icon(); }
            else if (kv[0].EndsWith(".ImageStream")) { type = ""; mime = "binary"; data = Streamer(int.Parse(kv[1]), 16); }
            else { string[] wh = kv[1].Split('x'); data = Png(int.Parse(wh[0]), int.Parse(wh[wh.Length - 1])); }
            x.Append("  <data name=\"" + kv[0] + "\"" + type + " mimetype=\"application/x-microsoft.net.object." + mime + ".base64\">\n    <value>\n");
            string b = Convert.ToBase64String(data);
            for (int i = 0; i < b.Length; i += 80) x.Append("        ").Append(b, i, Math.Min(80, b.Length - i)).Append('\n');
            x.Append("</value>\n  </data>\n");
        }
        File.WriteAllText(path, x.Append("</root>\n").ToString());
    }

    static byte[] Png(int w, int h)
    {
        using (var b = new Bitmap(w, h, PixelFormat.Format32bppArgb)) { var m = new MemoryStream(); b.Save(m, ImageFormat.Png); return m.ToArray(); }
    }

    // An .ico of a 16x16 and a 32x32 1-bit image, both wholly masked out.
    static byte[] Icon()
    {
        var m = new MemoryStream(); var w = new BinaryWriter(m);
        w.Write((short)0); w.Write((short)1); w.Write((short)2);
        int offset = 6 + 2 * 16;
        foreach (int s in new[] { 16, 32 })
        {
            w.Write((byte)s); w.Write((byte)s); w.Write((byte)2); w.Write((byte)0); w.Write((short)1); w.Write((short)1);
            w.Write(48 + 2 * s * 4); w.Write(offset); offset += 48 + 2 * s * 4;
        }
        foreach (int s in new[] { 16, 32 })
        {
            InfoHeader(w, s, 2 * s, 1, 2 * s * 4, 2);
            w.Write(0); w.Write(0xFFFFFF);
            w.Write(new byte[s * 4]);
            for (int i = 0; i < s * 4; i++) w.Write((byte)0xFF);
        }
        return m.ToArray();
    }

    static byte[] Streamer(int count, int size)
    {
        int w = size * 4, h = size * ((count + 3) / 4);
        var m = new MemoryStream(); var o = new BinaryWriter(m);
        o.Write((short)0x4C49); o.Write((short)0x101);
        o.Write((short)count); o.Write((short)count); o.Write((short)4); o.Write((short)size); o.Write((short)size);
        o.Write(-1); o.Write((short)0x19);
        for (int i = 0; i < 4; i++) o.Write((short)-1);
        int row = (w * 3 + 3) & ~3, maskRow = (w + 31) / 32 * 4;
        FileHeader(o, 54); InfoHeader(o, w, h, 24, row * h, 0);
        for (int i = 0; i < row * h; i++) o.Write((byte)0xFF);
        FileHeader(o, 62); InfoHeader(o, w, h, 1, maskRow * h, 2);
        o.Write(0); o.Write(0xFFFFFF);
        for (int i = 0; i < maskRow * h; i++) o.Write((byte)0xFF);

        var rle = new MemoryStream(); rle.Write(Encoding.ASCII.GetBytes("MSFt"), 0, 4);
        byte[] d = m.ToArray();
        for (int i = 0, n; i < d.Length; i += n)
        {
            for (n = 1; n < 255 && i + n < d.Length && d[i + n] == d[i]; n++) { }
            rle.WriteByte((byte)n); rle.WriteByte(d[i]);
        }
        var f = new MemoryStream();
        new BinaryFormatter().Serialize(f, new ImageListStreamer { Data = rle.ToArray() });
        return f.ToArray();
    }

    // As the image list stream has it: bfSize holds the headers only, biSizeImage the bits.
    static void FileHeader(BinaryWriter o, int offBits)
    {
        o.Write((short)0x4D42); o.Write(offBits); o.Write(0); o.Write(offBits);
    }

    static void InfoHeader(BinaryWriter o, int w, int h, int bpp, int bits, int colours)
    {
        o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)bpp); o.Write(0); o.Write(bits);
        o.Write(0); o.Write(0); o.Write(colours); o.Write(0);
    }

    [Serializable]
    class ImageListStreamer : ISerializable
    {
        public byte[] Data;

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.FullTypeName = "System.Windows.Forms.ImageListStreamer";
            info.AssemblyName = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            info.AddValue("Data", Data);
        }
    }
}
