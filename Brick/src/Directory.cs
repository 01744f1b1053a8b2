/*
 * Represents a filesystem folder as a scannable namespace whose child nodes are File and Directory
 * objects, and registers it as a compiled model type in the same way as the other Brick models.
 * _Scan reads the folder listing and filters entries through the module's include and exclude
 * globs and name rules. It creates or reuses child nodes by name, recurses when asked, and gathers
 * errors from individual entries into one Error committed on the directory. Files, Directories and
 * the model listings call ScanIfDirty first, so reading them can trigger a scan. Load, Build and
 * the filesystem watchers all walk the same child nodes after scanning.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using Microsoft.Extensions.FileSystemGlobbing;

using System.Linq.Expressions;

using Path = Brick.Path;


namespace Brick
{
	public class Directory : ScannableNamespace, IDirectory, IScannableNamespace, INamespace, IScope, INode, IObject, IFileNode
	{
		
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Directory"));
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		
		
		public class ModelAttributes : ScannableNamespace.ModelAttributes
		{
			
		}
		
		public Directory(_OnlyAllocate a) : base(a) {}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{
			get => ModelType;
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		
		
		public static Directory Create()
		{
			return ModelType.CreateInstance() as Directory;
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType
		{
			get {
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}
		private static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			
			t.Doc = @"";
			// Origin links this type and its default value to ScannableNamespace, the base class
			// of Directory.
			t.Origin = (EntityType)ScannableNamespace.ModelType;
			
			t.CompiledConstructor = typeof(Directory).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(Directory).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(Directory).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(Directory).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, new Expression[]{});
			t.LoadState = LoadState.Loaded;
		}
		
		private static bool _isRegistered = false;
		internal static void registerModel()
		{
			if (_isRegistered) { return; }
			_isRegistered = true;
			
			var nsp_0 = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Directory"));
			var the_0 = nsp_0.GetChildNode<EntityType>(Brick.Name.Unsafe("Directory"));
			if (the_0 != null)
			{
				the_0.NativeType = typeof(Directory);
			}
			else
			{
				the_0 = new EntityType(){ Name = Brick.Name.Unsafe("Directory"), NativeType = typeof(Directory)};
				the_0.LoadState = LoadState.Uninitialized;
				the_0.Loader = () => _initModel(the_0);
				nsp_0.AddChildNode(the_0);
				
				nsp_0.DefaultModel = the_0;
			}
			
			_modelType = the_0;
			
			ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = the_0.NativeType });
		}
		
		
		
		public static Directory _preConstructor()
		{
			var _this = new Directory(OnlyAllocate);
			_this._ModelValue = (EntityValue)ModelType.DefaultValue;
			_this._preInitialize();
			return _this;
		}
		
		public static Directory _constructor()
		{
			var _this = _preConstructor();
			_this._initialize();
			_this._TriggerOnInit();
			return _this;
		}
		
		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public void _preInitialize()
		{
			base._preInitialize();
		}
		
		
		public void _initialize()
		{
			base._initialize();
		}
		public override void _TriggerOnInit()
		{
			if (_initialized) { return; }
			_initialized = true;
			// The scope is initialized before this directory's dynamic children and its OnInit, so
			// parents finish their hooks first; _initialized stops repeated calls.
			if (_scope != null) { _scope._TriggerOnInit(); }
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		private string _filepath;
		public string Filepath
		{
			get => _filepath;
			
			set {
				// The path is normalized before the existence check, and a missing folder throws a
				// BrickException naming the normalized path.
				_filepath = File.NormalizePath(value);
				if (!System.IO.Directory.Exists(_filepath)) {
					throw new BrickException(this, "Directory `" + _filepath + "` does not exist");
				}
			}
		}
		
		public IEnumerable<KeyValuePair<string, File>> Files {
			get {
				ScanIfDirty();
				return GetChildNodes< File>();
			}
		}
		public IEnumerable<KeyValuePair<string, Directory>> Directories {
			get {
				ScanIfDirty();
				return GetChildNodes<Directory>();
			}
		}
		public IEnumerable< File> SortedFiles {
			// Ordered by full file path, so the enumeration order does not depend on how the child
			// nodes are stored.
			get => Files.Select(pair => pair.Value).OrderBy(f => f.Filepath);
		}
		public IEnumerable<Directory> SortedDirectories {
			get => Directories.Select(pair => pair.Value).OrderBy(d => d.Filepath);
		}
		public IEnumerable<KeyValuePair<string, Model>> AllModels {
			get {
				// Subdirectory models come first, recursively and in path order, followed by the
				// models of this directory's own files, also in path order.
				return SortedDirectories.SelectMany(d => d.AllModels).Concat(SortedFiles.SelectMany(f => f.Models));
			}
		}
		public IEnumerable<KeyValuePair<string, Type>> AllTypes {
			// Keeps only the entries whose model is a Type, together with their keys.
			get => from e in AllModels where e.Value is Type select new KeyValuePair<string, Type>(e.Key, e.Value as Type);
		}
		private File _defaultFile;
		public File DefaultFile {
			get {
				// Reading the default file can start a non-recursive scan, but only when none is
				// known yet, a path is set, no scan date is recorded and the module is
				// initialized; otherwise the cached value, possibly null, is returned.
				if (_defaultFile == null && Filepath != null && ScanDate.IsNull() && Module.IsInitialized) {
					Scan(false);
				}
				return _defaultFile;
			}
			set {
				_defaultFile = value;
				// Setting the default file also makes its default model the directory's default
				// model, or null when the file is null.
				DefaultModel = _defaultFile?.DefaultModel;
			}
		}
		internal Directory() : base() {}
		internal Directory(Name name) : base(name) {}
		/// <summary>
		/// The node name is the last path part without its extension; for example, "/api/models"
		/// gives "models" and "/api/v1.0" gives "v1".
		/// </summary>
		public Directory(string filepath) : this(filepath, (Name) System.IO.Path.GetFileNameWithoutExtension(filepath)) {}
		internal Directory(string filepath, Name name) : base(name) {
			Filepath = filepath;
		}
		public void AddFile(File f) {
		    // The parent is checked by exact string equality of GetDirectoryName with Filepath, so
		    // the child's path must be in the same normalized form.
		    if (System.IO.Path.GetDirectoryName(f.Filepath) != this.Filepath) {
		    	throw new BrickException(this, "Can not add file that is not a child of this directory");
		    }
		    AddChildNode(f);
		}
		public void AddDirectory(Directory d) {
		    if (System.IO.Path.GetDirectoryName(d.Filepath) != this.Filepath) {
		    	throw new BrickException(this, "Can not add directory that is not a child of this directory");
		    }
		    AddChildNode(d);
		}
		public override bool IsDirty
		{
			// Compares the folder's own last write time with the last scan date; a folder's
			// timestamp changes when entries are added, removed or renamed, which is why the
			// up-to-date branch of _Scan still descends into the children.
			get => Filepath != null && System.IO.Directory.GetLastWriteTime(Filepath) > ScanDate;
		}
		public override Node FindNode(Path path)
		{
		    // Falls back to the default file, so a path can name a model from the file that shares
		    // the directory's name.
		    Node node = base.FindNode(path);
		    if (node != null) {
		        return node;
		    }
		    return DefaultFile?.FindNode(path);
		}
		public override void Load()
		{
		    ScanIfDirty();
		    var loadError = new Error(this, "Could not load directory");
	        // Each child's exception is caught so that one failure does not stop loading the rest;
	        // errors recorded on the children are collected and committed together at the end.
	        foreach (var (_, file) in Files) {
	            try {
	                file.Load();
	            } catch {
	            } finally {
			        if (file.HasError) { loadError.Add(file.Error); }
	            }
	        }
	        foreach (var (_, d) in Directories) {
	            try {
	                d.Load();
	            } catch {
	            } finally {
			        if (d.HasError) { loadError.Add(d.Error); }
	            }
	        }
	        
	        CommitError(loadError);
		}
		public bool HasPythonModule => System.IO.File.Exists(this.PythonModuleFilepath);
		
		public string PythonModuleFilepath => System.IO.Path.Combine(Filepath, "__init__.py");
		
		private bool ShouldScanFile(string filepath) {
		    // Patterns match paths relative to the module's API root, not absolute paths; a file
		    // is scanned only if an include pattern matches.
		    string relpath = Module.ApiRoot.GetRelativeFilepath(filepath);
		    var match = Module.FileMatcher.Match(relpath);
		    return match.HasMatches;
		}
		private bool ShouldScanDirectory(string filepath) {
		    string relpath = Module.ApiRoot.GetRelativeFilepath(filepath);
		    // A directory is skipped only if an exclude pattern matches.
		    var match = Module.FileExcludeMatcher.Match(relpath);
		    return !match.HasMatches;
		}
		
		/// <summary>
		/// Matched with StartsWith, so any name that begins with a prefix is skipped; for example
		/// ".git", "_build" and also "node_modules_old".
		/// </summary>
		public static readonly string[] IgnoredDirectoryPrefixes = new string[] { "_", ".", "node_modules" };
		
		
		internal override void _Scan(bool recursive = true)
		{
			// An uninitialized module is logged and skipped, and the scan date is left unchanged.
			if (!Module.IsInitialized) {
				lWarn("Ignore scanning non-initialized module " +
				      $"(state: {Module.InitState})");
				return;
			}
		    // When the folder itself has not changed, its children may still have edits, so a
		    // recursive scan still visits every known file and subdirectory without reading the
		    // listing again.
		    if (!IsDirty) {
		        lDebug("Skip scanning up-to-date directory");
		        if (recursive) {
			        foreach (var (_, file) in Files) {
			            file.Scan(recursive);
			        }
			        foreach (var (_, d) in Directories) {
			            d.Scan(recursive);
			        }
		        }
		        updateScanDate();
		        return;
		    }
		    lDebug($"Scanning directory {Filepath} (recursive: {recursive})");
		    
		    try {
		        updateScanDate();
		        var e = new Error(this, "Could not scan directory");
		        foreach (string filepath in System.IO.Directory.GetFiles(Filepath).Where(ShouldScanFile)) {
		            try {
		                // The module configuration file is kept out of the file nodes.
		                if (System.IO.Path.GetFileName(filepath) == Module.ModuleConfigName) {
		                    continue;
		                }
				        var filename = System.IO.Path.GetFileNameWithoutExtension(filepath);
				        if (!Name.IsValid(filename)) {
				        	lWarn("Ignoring invalid file name " + filename);
				        	continue;
				        }
		                // Child nodes are looked up by file name without extension, so an existing
		                // node is reused across rescans instead of duplicated; a new file whose
		                // name equals the directory's becomes DefaultFile.
		                var file = GetChildNode< File>(filename);
		                if (file == null) {
		                    file = new File(filepath);
		                    AddFile(file);
		                    if (file.Name == Name) {
		                    	lDebug("Register default directory file");
		                    	DefaultFile = file;
		                    }
		                }
		                if (file.Filepath == null) {
		                    file.Filepath = filepath;
		                }
		                if (recursive) {
		                    file.Scan(recursive);
		                }
		                // With auto-reload on, a watcher is registered for this directory; the
		                // returned task is not awaited, and later calls return as soon as a
		                // watcher exists.
		                if (Model.AutoReloadModels) {
		                	var dummy = RegisterFilesystemWatchers();
		                }
		            } catch (Format.AstException _e) {
		                e.Add(_e);
		                continue;
		            } catch (Exception _e) {
		                e.Add((Error)_e);
		                continue;
		            }
		        }
			    
		        foreach (string dirpath in System.IO.Directory.GetDirectories(Filepath).Where(ShouldScanDirectory)) {
		            try {
				        var name = System.IO.Path.GetFileName(dirpath);
				        bool ignored = IgnoredDirectoryPrefixes.Any(prefix => name.StartsWith(prefix));
				        if (ignored) { continue; }
				        if (!Name.IsValid(name)) {
				        	lInfo("Ignoring invalid directory name " + name);
				        	continue;
				        }
		                var d = GetChildNode<Directory>(name);
		                if (d == null) {
				        	// A subdirectory that is itself a module is loaded through Module
				        	// rather than built as a plain Directory.
				        	if (Module.IsModuleDirectory(dirpath)) {
				        		lInfo("Found submodule: " + dirpath);
				        		d = Module.LoadFromDirectory(dirpath);
				        	} else {
			                    d = new Directory(dirpath);
			                }
		                    AddDirectory(d);
		                }
		                if (d.Filepath == null) {
		                    d.Filepath = dirpath;
		                }
		                if (recursive) {
		                    d.Scan(recursive);
		                }
		            } catch (Format.AstException _e) {
		                e.Add(_e);
		                continue;
		            }
		        }
			    
		    	// The collected entry errors are committed together, and any earlier scan
		    	// exception is cleared once the listing pass completes.
		    	CommitError(e);
		        ScanException = null;
		    } catch (Format.AstException _e) {
		        ScanException = _e;
		        throw;
		    } catch (Exception) {
		        ScanDate = default;
		        throw;
		    }
		    
		    // The folder's Python package file is loaded only after the listing has been scanned,
		    // and only when Python models are enabled.
		    if (HasPythonModule && Pythonnet.EnablePythonModels) {
		    	Pythonnet.LoadModuleFromFilepath(PythonModuleFilepath);
		    }
		    
		    updateScanDate();
		}
		public static Directory FromFilepath(string filepath) {
		    Serilog.Log.Debug("Looking for directory from path " + filepath);
			// The owning module is located from the path and resolves the Directory node; if no
			// module is found, a BrickException is thrown.
			var module = Module.LocateFrom(filepath, false);
			if (module == null) {
				throw new BrickException("Unable to locate module for file " + filepath);
			}
			return module.GetDirectoryFromFilepath(filepath);
		}
		public string ResolveFilepath(string filepath)
		{
			// Relative paths are resolved against this directory; for example, "sub/a.yml" under
			// "/api" becomes "/api/sub/a.yml" before normalization, and rooted paths are only
			// normalized.
			if (!System.IO.Path.IsPathRooted(filepath)) {
				filepath = System.IO.Path.Combine(Filepath, filepath);
			}
			return File.NormalizePath(filepath);
		}
		
		public string GetSafeFilepath(string filepath) {
			string result = ResolveFilepath(filepath);
			// The prefix test ends at a separator, so a sibling folder whose name begins with
			// this path does not pass.
			string root = this.Filepath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? this.Filepath : this.Filepath + System.IO.Path.DirectorySeparatorChar;
			// The directory's own path is accepted, as well as anything beneath it.
			if (result != this.Filepath && !result.StartsWith(root)) {
				throw new BrickException("Filepath `" + filepath + "` is not inside module directory `" + Filepath + "`");
			}
			return result;
		}
		
		public string GetRelativeFilepath(string filepath)
		{
			string result = File.NormalizePath(filepath);
			// The normalized input is prefix-checked against Filepath, and the result is the path
			// relative to this directory.
			if (!result.StartsWith(this.Filepath)) {
				throw new BrickException("Filepath `" + filepath + "` is not inside module directory `" + Filepath + "`");
			}
			return ExtensionsIO.GetRelativePath(this.Filepath, result);
		}
		
		private void _onFileChanged(object source, FileSystemEventArgs e)
		{
			// A change is routed to the child File named by the path's file name without
			// extension; a change for an unknown file only logs a warning.
			var name = System.IO.Path.GetFileNameWithoutExtension(e.FullPath);
			var node = GetChildNode< File>(name);
			if (node == null) {
				lWarn("File entry for changed file " + e.FullPath + " not found");
				return;
			}
			node.OnFileChanged(e);
		}
		
		private void _onFileCreated(object source, FileSystemEventArgs e)
		{
			
		}
			
		private void _onFileDeleted(object source, FileSystemEventArgs e)
		{
			
		}
		
		private FileSystemWatcher fsWatcher;
		private readonly object _fsWatcherLock = new object();
		
		public Task RegisterFilesystemWatchers(bool recursive = false)
		{
			// Registration runs on a thread-pool task, so the caller does not wait for the
			// watchers of the whole tree.
			return Task.Run(() => _registerFilesystemWatchers(recursive));
		}
		private async Task _registerFilesystemWatchers(bool recursive = false)
		{
			// The lock keeps one watcher per directory even when several tasks register at once; a
			// second call returns without changes.
			lock (_fsWatcherLock) {
			if (fsWatcher != null) { return; }
			lDebug("Register file system watcher (path: " + Filepath + ")");
			
		    fsWatcher = new FileSystemWatcher();
		    fsWatcher.Path = Filepath;
		    fsWatcher.NotifyFilter = NotifyFilters.DirectoryName | NotifyFilters.FileName | NotifyFilters.LastWrite;
		    // Only .yml files raise events, and only for name changes and writes in this folder
		    // itself.
		    fsWatcher.Filter = "*.yml";
			
		    fsWatcher.Changed += _onFileChanged;
		    fsWatcher.Created += _onFileCreated;
		    fsWatcher.Deleted += _onFileDeleted;
		    
		    fsWatcher.EnableRaisingEvents = true;
			}
		    
		    // Subdirectories are registered one after another once the lock is released, and each
		    // is guarded by its own lock.
		    if (recursive) {
		        foreach (var (_, d) in Directories) {
		            await d._registerFilesystemWatchers(recursive: true);
		        }
		    }
		}
		
		
		public virtual void Build()
		{
		    // Scans first so that every model is known, then builds all models of the tree in
		    // AllModels order.
		    this.Scan();
		    Model.BuildModels(from p in AllModels select p.Value);
		}
	}
}
