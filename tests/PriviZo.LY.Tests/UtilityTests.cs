/*
 * Exercises ImageResLoader's process-wide keyed image cache, LogMgr's log4net file output,
 * BaseHelper's version check and the marshalled layout of a tooltip record. The loader tests share
 * one static cache, so a test that overrides a key removes the override before it ends. The update
 * check reads a local temp file through a file URI.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using log4net;
using log4net.Appender;
using PriviZo.LY.Resources;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Utility;
using Xunit;

namespace PriviZo.LY.Tests
{
    public class ImageResLoaderTests
    {
        [Fact]
        public void PlaceholderLoadsAsBitmapAndIsCached()
        {
            Bitmap first = ImageResLoader.GetResource("Loading");
            Assert.NotNull(first);
            // Repeated lookups return the same cached instance, and an unknown key yields null
            // instead of throwing.
            Assert.Same(first, ImageResLoader.GetResource("Loading"));
            Assert.Null(ImageResLoader.GetResource("no_such_key"));
        }

        [Fact]
        public void SetResourceShadowsAndRemoveResourceReloads()
        {
            Bitmap own = new Bitmap(3, 3);
            ImageResLoader.SetResource("stepfront", own);
            Assert.Same(own, ImageResLoader.GetResource<Image>("stepfront"));
            // Removing the override makes the next read reload the embedded 10 by 24 image, so
            // other tests still see the embedded image.
            ImageResLoader.RemoveResource("stepfront");
            Bitmap embedded = ImageResLoader.GetResource("stepfront");
            Assert.NotSame(own, embedded);
            Assert.Equal(new Size(10, 24), embedded.Size);
        }

        [Fact]
        public void SetsAndListsKeepKeysAndOrder()
        {
            var set = ImageResLoader.GetResourceSet<Image>("font_st", "font_ht");
            // Keys keep their request order; a repeated key shares one instance in a list but
            // makes a set throw.
            Assert.Equal(new[] { "font_st", "font_ht" }, set.Keys.ToArray());
            Assert.All(set.Values, Assert.NotNull);
            Image[] list = ImageResLoader.GetResourceList<Image>(new[] { "font_yy", "font_yy" });
            Assert.Same(list[0], list[1]);
            Assert.Throws<ArgumentException>(() => ImageResLoader.GetResourceSet<Image>("font_ls", "font_ls"));
        }
    }

    public class UtilityTests
    {
        [Fact]
        public void LogMgrWritesErrorLineToConfiguredFile()
        {
            string mark = Guid.NewGuid().ToString();
            new LogMgr<string>().WriteErrorFormat("启动程序失败：{0}", mark);
            FileAppender file = LogManager.GetRepository().GetAppenders().OfType<FileAppender>().Single();
            string text;
            // ReadWrite sharing is needed because the appender still holds the log open for
            // writing.
            using (var reader = new StreamReader(new FileStream(file.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                text = reader.ReadToEnd();
            }
            Assert.Contains("ERROR", text.Split('\n').Single(l => l.Contains(mark)));
        }

        [Fact]
        public void UpdateCheckComparesPublishedVersion()
        {
            string path = Path.GetTempFileName();
            string url = new Uri(path).AbsoluteUri;
            Version now = BaseHelper.AppVersion;
            // One major version ahead counts as newer, despite the trailing newline; an equal
            // version does not.
            File.WriteAllText(path, new Version(now.Major + 1, 0).ToString() + "\n");
            Assert.True(BaseHelper.HasNewVersion(url));
            File.WriteAllText(path, now.ToString());
            Assert.False(BaseHelper.HasNewVersion(url));
            File.Delete(path);
            // With the file gone, the read error reaches the caller rather than being reported as
            // no update.
            Assert.ThrowsAny<Exception>(() => BaseHelper.HasNewVersion(url));
        }

        [Fact]
        public void TooltipTextRecordHoldsItsTextInline()
        {
            Type t = typeof(PriviZo.LY.Win32.Struct.NMTTDISPINFO);
            // hinst must lie exactly 160 bytes past szText, so the text is held inline in the
            // record, not behind a pointer.
            Assert.Equal(Marshal.OffsetOf(t, "szText").ToInt32() + 160, Marshal.OffsetOf(t, "hinst").ToInt32());
        }
    }
}
