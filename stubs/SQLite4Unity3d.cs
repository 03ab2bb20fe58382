// SQLite4Unity3d is sqlite-net under a namespace of its own: this joins its name to the sqlite-net-pcl package.
global using SQLite;

namespace SQLite4Unity3d
{
}
