using System.Collections.Generic;

internal class ParticipantSelection {
	internal Dordalor.Common.Contracts.Rest.Participant[] Participants;
	internal List<Dordalor.Common.Contracts.Rest.Participant> AddedParticipants;
	internal List<Dordalor.Common.Contracts.Rest.Participant> RemovedParticipants;
	/// <summary>
	/// Returns the stored array and lists themselves, so callers that change them change this
	/// selection.
	/// </summary>
	public Dordalor.Common.Contracts.Rest.Participant[] GetParticipants() {
	    return this.Participants;
	}
	internal void SetParticipants(Dordalor.Common.Contracts.Rest.Participant[] participants) {
	    this.Participants = participants;
	}
	public List<Dordalor.Common.Contracts.Rest.Participant> GetAddedParticipants() {
	    return this.AddedParticipants;
	}
	internal void SetAddedParticipants(List<Dordalor.Common.Contracts.Rest.Participant> participants) {
	    this.AddedParticipants = participants;
	}
	public List<Dordalor.Common.Contracts.Rest.Participant> GetRemovedParticipants() {
	    return this.RemovedParticipants;
	}
	internal void SetRemovedParticipants(List<Dordalor.Common.Contracts.Rest.Participant> participants) {
	    this.RemovedParticipants = participants;
	}
	/// <summary>
	/// The original array is held as given, without copying; both change lists start empty, never
	/// null, so callers can add to them at once.
	/// </summary>
	public ParticipantSelection(Dordalor.Common.Contracts.Rest.Participant[] originalParticipants) {
	    SetParticipants(originalParticipants);
	    SetAddedParticipants(new List<Dordalor.Common.Contracts.Rest.Participant>());
	    SetRemovedParticipants(new List<Dordalor.Common.Contracts.Rest.Participant>());
	}
}
