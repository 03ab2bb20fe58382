using SQLite4Unity3d;

/// <summary>
/// Local SQLite row for a coin balance; Idx is assigned by insert.
/// </summary>
public class CoinDB
{
    [PrimaryKey, AutoIncrement]
    public int Idx { set; get; }
    public int Coin { set; get; }

    public override string ToString()
    {
        return string.Format("[CoinDB:Idx={0} ,Coin={1}]", Idx, Coin);
    }
}
