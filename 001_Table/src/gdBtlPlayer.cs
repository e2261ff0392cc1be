using System.Collections.Generic;

/// <summary>
/// バトルプレイヤー情報 (a player of the battle: the local user, a room member or an NPC)
/// </summary>
public class gdBtlPlayer {
	// ユーザーID
	public long UserId { get; private set; }

	// 名前
	public string Name { get; set; }

	// NPCか
	public bool IsNpc { get; private set; }

	// デッキ情報
	public gdBtlDeckInfo DeckInfo { get; private set; }

	// 定型文 (key: index)
	private Dictionary<int, string> _chatWord;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public gdBtlPlayer( long userId, string name, bool isNpc, gdBtlDeckInfo deckInfo, Dictionary<string, string> chatWord ) {
		UserId = userId;
		Name = (name == null) ? string.Empty : name.TrimEnd();
		IsNpc = isNpc;
		DeckInfo = deckInfo;

		_chatWord = new Dictionary<int, string>();
		if( chatWord != null ){
			foreach( var word in chatWord ){
				int index;
				if( int.TryParse( word.Key, out index ) ){
					_chatWord[ index ] = word.Value.TrimEnd();
				}
			}
		}
	}

	/// <summary>
	/// 定型文取得. A slot the player left empty reads the default phrase, as the chat word edit
	/// view shows it.
	/// </summary>
	public string GetChatWord( int index ) {
		string word;
		if( _chatWord.TryGetValue( index, out word ) && !string.IsNullOrEmpty( word ) ){
			return word;
		}
		var desc = bsSingleton<gdTable>.Instance.Description.Item( Table.eDescriptionTable.DEFAULT_CHATWORD_000 + (index - 1) );
		return (desc == null) ? string.Empty : desc.description;
	}
}
