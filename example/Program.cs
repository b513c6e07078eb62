// Does the CAD plug-in's part: exports a small building and one plumbing discipline.
// Usage: dotnet run --project example -- FILE.xdb   (the plumbing file is FILE.plumbing.db)
using System;
using System.IO;
using XDBExport.BLLs;
using XDBExport.Models;
using XDBExport.SqlData;

// The path must be given as the first argument, and it is made absolute before the extension is
// swapped; for example "out/house.xdb" gives ".../out/house.xdb" and ".../out/house.plumbing.db".
var path = Path.GetFullPath(args[0]);
var mepPath = Path.ChangeExtension(path, ".plumbing.db");
// Both outputs from a previous run are removed first, and File.Delete does not throw when a file
// is absent. The plumbing file has to be gone because File.Copy further down fails if its
// destination already exists.
File.Delete(path);
File.Delete(mepPath);

var arch = new ArchXDBOperation(path);
// Every BLL fetched from arch below is used between this Open and the Close further down.
arch.Open();
var storey = new Storeys { Id = 1, Guid = "storey-1", StoreyName = "Ground floor", StoreyNo = 1, Elevation = 0, Height = 3.0 };
arch.GetBLL<StoreysBLL>().AddToXDB(storey);
var walls = arch.GetBLL<WallsBLL>();
// StoreyId takes the storey's Id (1) so that both walls belong to the ground floor.
var north = new Walls { Id = 10, Guid = "wall-north", Name = "North wall", StoreyId = storey.Id, Height = 3.0, Thickness = 0.24, StartPointX = 0, StartPointY = 5, EndPointX = 8, EndPointY = 5 };
var south = new Walls { Id = 11, Guid = "wall-south", Name = "South wall", StoreyId = storey.Id, Height = 3.0, Thickness = 0.24, StartPointX = 0, StartPointY = 0, EndPointX = 8, EndPointY = 0 };
walls.AddToXDB(north);
walls.AddToXDB(south);
// The door refers to its host wall by the wall's Guid string ("wall-south"), not by its numeric
// Id.
arch.GetBLL<DoorsBLL>().AddToXDB(new Doors { Id = 20, Guid = "door-1", Name = "Entrance", StoreyId = storey.Id, HostWallId = south.Guid, Type = DoorType.SAFEEXIT, Width = 1.0, Height = 2.1, IsExit = true });

// The filter is an empty string; in the DALs shown, a blank filter adds no where clause, so every
// row is returned.
foreach (var s in arch.GetBLL<StoreysBLL>().GetModelList(""))
    Console.WriteLine($"storey {s.Id}: {s.StoreyName}, elevation {s.Elevation}, height {s.Height}");
foreach (var w in walls.GetModelList(""))
    Console.WriteLine($"wall {w.Id}: {w.Name}, {w.Height} x {w.Thickness}, ({w.StartPointX},{w.StartPointY}) to ({w.EndPointX},{w.EndPointY})");
foreach (var d in arch.GetBLL<DoorsBLL>().GetModelList(""))
    Console.WriteLine($"door {d.Id}: {d.Name}, {d.Type}, {d.Width} x {d.Height}, in wall {d.HostWallId}");
Console.WriteLine($"walls stored: {walls.GetRecordCount("")}");

// Changing the property only alters the object in memory; the Update call writes it, and the
// listing after it reads the row back to show the new height.
north.Height = 3.3;
Console.WriteLine($"update of the north wall: {walls.Update(north)}");
foreach (var w in walls.GetModelList(""))
    Console.WriteLine($"wall {w.Id}: {w.Name}, height now {w.Height}");
arch.Close();

// The plumbing database is started from a copy of the template file, and this copy must exist
// before InitOperation is given its path.
File.Copy(SqlitePlumbingOperation.Instance.GetTemplateFileName(), mepPath);
var plumbing = SqlitePlumbingOperation.Instance;
// The shared Instance is pointed at the new file with InitOperation before it is opened; the BLLs
// below are fetched only while it is open.
plumbing.InitOperation(mepPath);
plumbing.Open();
var bathtub = new XDBExport.Models.Plumbing.Bathtubs { Id = 100, Guid = "bathtub-1", Name = "Bathtub", StoreyNo = 1, BathtubLength = 1.7, BathtubWidth = 0.75, HasTrap = true };
var elbow = new XDBExport.Models.Plumbing.PipeElbows { Id = 101, Guid = "elbow-1", Name = "Elbow", StoreyNo = 1, StartPipeDN = 50, SystemName = "Waste" };
// AddToXDB returns a bool, which is printed here as "True" or "False".
Console.WriteLine($"bathtub written: {plumbing.GetBLL<XDBExport.BLLs.Plumbing.Bathtubs>().AddToXDB(bathtub)}");
Console.WriteLine($"pipe elbow written: {plumbing.GetBLL<XDBExport.BLLs.Plumbing.PipeElbows>().AddToXDB(elbow)}");
plumbing.Close();
Console.WriteLine($"written: {path} and {mepPath}");
