/*
 * Represents one output file of a generator and writes it only when its trimmed content differs
 * from what is on disk, recording when it was last found in sync.
 */
using System;
using System.IO;


namespace Brick.Generator
{
    public class GeneratedFile
    {
        public string Filepath;
        public string Type;
        public Generator Generator;
        public Type Model;
        public string Content;
        public DateTime SyncDate;

        public GeneratedFile(Type model, string filepath, string type)
        {
            Model = model;
            Filepath = filepath;
            Type = type;
        }

        public bool Exists => System.IO.File.Exists(Filepath);

        public void Read()
        {
            if (System.IO.File.Exists(Filepath))
            {
                // Stored content is trimmed so it compares equal to the trimmed text Write is
                // given; a missing file leaves Content null.
                Content = System.IO.File.ReadAllText(Filepath).Trim();
            }
            else
            {
                Content = null;
            }
        }

        public void VerifyDirectory()
        {
            var dirname = System.IO.Path.GetDirectoryName(Filepath);
            if (!System.IO.Directory.Exists(dirname))
            {
                Serilog.Log.Debug($"Creating generated file directory {dirname}");
                System.IO.Directory.CreateDirectory(dirname);
            }
        }

        public void Write(string content)
        {
            VerifyDirectory();
            Read();

            // Because the file is written with exactly one trailing newline and read back trimmed,
            // rendering the same text again takes this skip path, and SyncDate is still updated.
            content = content.Trim();
            if (content == Content)
            {
                Serilog.Log.Verbose($"Skip writing `{Filepath}`, content is identical");
                SyncDate = DateTime.Now;
                return;
            }

            Serilog.Log.Debug($"[{Model?.Path}:{Type}] Writing generated model content to {Filepath}");
            System.IO.File.WriteAllText(Filepath, content + Environment.NewLine);
            SyncDate = DateTime.Now;
        }
    }
}
