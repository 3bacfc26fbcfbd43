/// <summary>
/// Static stop flag, which Scene sets true for frames 41 through 50.
/// </summary>
public class GameData {
	public static bool isStop = false;
}
