// The editor's part: apply the GameSetting asset.
GameSetting.UpdateSetting();
