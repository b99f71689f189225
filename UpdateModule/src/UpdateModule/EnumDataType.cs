namespace UpdateModule
{
	/// <summary>
	/// Values follow declaration order, from Setup = 0 to Etc = 4.
	/// </summary>
	public enum EnumDataType
	{
		// 셋업 설치 파일
		Setup,

		Run,

		// 업데이트 파일
		Update,

		// 스폰서팅 파일
		Sponsor,

		// 그 외
		Etc,
	}
}
