/// <summary>
/// 運のよさドロップ (luck bonus of the battle start response; kind is an ePresentTypeTable value)
/// </summary>
public class gdBtlLuckDrop {
	public int itemKind;
	public int itemId;
	public int itemCount;

	public gdBtlLuckDrop() {
	}

	public gdBtlLuckDrop( bsNetReward src ) {
		itemKind = src.item_kind;
		itemId = src.item_id;
		itemCount = src.item_count;
	}
}
