using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Brick.Math;
using BMath=Brick.Math;
using ABrick=Brick.AGXBrick;
using ABrick2=agxBrick;
using agx;
using Serilog;
using Brick.Signal;

namespace Brick.AGXBrick
{
    using Directory = System.IO.Directory;
    public static class Extensions
    {
        public static agx.Vec3 ToAgx(this Brick.Math.Vec3 v)
        {
            return new agx.Vec3(v.X, v.Y, v.Z);
        }

        public static Brick.Math.Vec3 ToBrick(this agx.Vec3 v)
        {
            return new Brick.Math.Vec3(v.x, v.y, v.z);
        }

        /// <summary>
        /// Both sides take the components in X, Y, Z, W order, so they are copied across as they
        /// stand.
        /// </summary>
        public static agx.Quat ToAgx(this Brick.Math.Quat q)
        {
            return new agx.Quat(q.X, q.Y, q.Z, q.W);
        }

        public static Brick.Math.Quat ToBrick(this agx.Quat q)
        {
            return new Brick.Math.Quat(q.x, q.y, q.z, q.w);
        }

        /// <summary>
        /// Like ResolveExternalResourceFilepath, but throws FileNotFoundException and logs every
        /// candidate path when nothing is found; a null or empty path also throws.
        /// </summary>
        public static string AssertResolveExternalResourceFilepath(this Brick.Physics.Component component, string resourceFilepath)
        {
            string filepath = component.ResolveExternalResourceFilepath(resourceFilepath, out var searchedPaths);
            if (filepath is null)
            {
                Log.Error("Paths searched {paths}", searchedPaths);
                throw new FileNotFoundException("External file not found", resourceFilepath);
            }
            return filepath;
        }

        // Returns the resolved path for a given resource file path, or null if the resource file path is null or empty or cannot be resolved.
        public static string ResolveExternalResourceFilepath(this Brick.Physics.Component component, string resourceFilepath, out IEnumerable<string> searchedPaths)
        {
            // Resolution logic
            // Treat the file path absolutely
            // If relative then relative the current file
            // If relative then in any of the linearized parent file paths
            // If relative then in $BRICK_DIR
            // If not resolvable then null

            if (string.IsNullOrEmpty(resourceFilepath))
            {
                searchedPaths = Array.Empty<string>();
                return null;
            }

            // The path taken against the process working directory is always the first candidate,
            // so it wins over every other location.
            var paths = new List<string> { System.IO.Path.GetFullPath(resourceFilepath) };

            var linearizedModelValues = component._ModelValue;
            var linearizedModelTypes = new HashSet<EntityType>();
            // Walks the chain of origin values; it stops at the first value that has no backing
            // file.
            while (linearizedModelValues is not null)
            {
                var file = linearizedModelValues.File;
                if (file is null || file.Filepath is null)
                {
                    break;
                }

                // This walks the type chain of the current value on every pass, and the HashSet
                // makes sure each type's directory is added only once.
                for (var t = linearizedModelValues.Type; t is not null; t = t.Origin)
                {
                    if (t.File is null || t.File.Filepath is null || linearizedModelTypes.Contains(t))
                    {
                        // Stops at the first type without a file or one already seen, so the types
                        // further up the chain are skipped as well.
                        break;
                    }
                    linearizedModelTypes.Add(t);
                    var directory = System.IO.Path.GetDirectoryName(t.File.Filepath);
                    paths.Add(System.IO.Path.Combine(directory, resourceFilepath));
                }

                var documentRootDirectory = System.IO.Path.GetDirectoryName(file.Filepath);
                paths.Add(System.IO.Path.Combine(documentRootDirectory, resourceFilepath));

                linearizedModelValues = linearizedModelValues.ResolvedOrigin;
            }

            var brickDir = Environment.GetEnvironmentVariable("BRICK_DIR");
            // Left out when the variable is unset, but an empty value is still combined.
            if (brickDir is not null)
            {
                paths.Add(System.IO.Path.Combine(brickDir, resourceFilepath));
            }

            searchedPaths = paths;
            // The first existing file or directory wins; for example, if the cwd path and the
            // document directory both hold the file, the cwd one is returned.
            var existingFilepath = paths.FirstOrDefault(path => System.IO.File.Exists(path) || Directory.Exists(path));
            return existingFilepath == null ? null : File.NormalizePath(existingFilepath);
        }
    }
}
